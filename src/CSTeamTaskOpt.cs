/*
 * Carries a pair of integers, Task and Option, stored under keys 0 and 1 when read from or written
 * to a Format, with Reset setting both back to zero.
 */
using BRAVOTRO.Protocol;

public class CSTeamTaskOpt : Value
{
    public int Task;
    public int Option;

    public bool Read(Format format, int key)
    {
        switch (key)
        {
            case 0: return format.ReadValue(ref Task);
            case 1: return format.ReadValue(ref Option);

            // Any key other than 0 or 1 goes to Skip, and its result is returned.
            default: return format.Skip();
        }
    }

    public void Write(Format format)
    {
        format.WriteValue(0, Task);
        format.WriteValue(1, Option);
    }

    public void Reset()
    {
        Task = 0;
        Option = 0;
    }

    public string Keys(int key)
    {
        switch (key)
        {
            case 0: return "Task";
            case 1: return "Option";
        }
        return null;
    }

    public void Assign(CSTeamTaskOpt rhs)
    {
        Task = rhs.Task;
        Option = rhs.Option;
    }

    /// <summary>
    /// With only value fields, Copy gives the same result as Assign.
    /// </summary>
    public void Copy(CSTeamTaskOpt rhs)
    {
        Task = rhs.Task;
        Option = rhs.Option;
    }

}
