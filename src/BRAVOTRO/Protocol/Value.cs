/*
 * Lets Format write a message's fields and read them back by key.
 */
namespace BRAVOTRO.Protocol
{
	public interface Value
	{
		bool Read (Format format, int key);

		void Write (Format format);

		void Reset ();
	}
}
