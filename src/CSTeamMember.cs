/*
 * Holds one team member's Index, Name and Level, and reads or writes them under keys 0 to 2 of a
 * Format, in the same way CSTeam handles its own fields.
 */
using System;
using BRAVOTRO.Protocol;

public class CSTeamMember : Value
{
    public int Index;
    /// <summary>
    /// Assigning null through Name stores an empty string instead.
    /// </summary>
    public string Name { get { return __Name__; } set { __Name__ = value ?? ""; } }
    public int Level;

    string __Name__ = "";

    public bool Read(Format format, int key)
    {
        switch (key)
        {
            case 0: return format.ReadValue(ref Index);
            case 1: return format.ReadValue(ref __Name__);
            case 2: return format.ReadValue(ref Level);

            default: return format.Skip();
        }
    }

    public void Write(Format format)
    {
        format.WriteValue(0, Index);
        format.WriteValue(1, __Name__);
        format.WriteValue(2, Level);
    }

    public void Reset()
    {
        Index = 0;
        __Name__ = "";
        Level = 0;
    }

    public string Keys(int key)
    {
        switch (key)
        {
            case 0: return "Index";
            case 1: return "Name";
            case 2: return "Level";
        }
        return null;
    }

    public void Assign(CSTeamMember rhs)
    {
        Index = rhs.Index;
        __Name__ = rhs.__Name__;
        Level = rhs.Level;
    }

    /// <summary>
    /// This does the same field-by-field copy as Assign, because a string cannot be changed in
    /// place and the other two fields are plain values.
    /// </summary>
    public void Copy(CSTeamMember rhs)
    {
        Index = rhs.Index;
        __Name__ = rhs.__Name__;
        Level = rhs.Level;
    }

}
