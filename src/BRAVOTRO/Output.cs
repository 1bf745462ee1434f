/*
 * A contract that pairs a read-only Stream property with a parameterless End method.
 */
using System.IO;

namespace BRAVOTRO
{
	public interface Output
	{
		Stream Stream
		{
			get;
		}

		void End ();
	}
}
