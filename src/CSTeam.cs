/*
 * Holds a team snapshot: an optional Self number and two lists of CSTeamMember entries, Member and
 * Join, read from and written to a Format by numeric key. Read is called with one key at a time
 * and fills the matching field. Write emits keys 0, 1 and 2 in that order, and Keys turns a key
 * number back into its field name. Assign makes this object share the source's lists, while Copy
 * rebuilds both lists with new member objects.
 */
using System.Collections.Generic;
using BRAVOTRO.Protocol;

public class CSTeam : Value
{
    /// <summary>
    /// Neither property has a setter, but each returns the live list, so callers can still add or
    /// remove entries in place.
    /// </summary>
    public List<CSTeamMember> Member { get { return __Member__; } }
    public List<CSTeamMember> Join { get { return __Join__; } }

    public int? Self;
    List<CSTeamMember> __Member__ = new List<CSTeamMember>();
    List<CSTeamMember> __Join__ = new List<CSTeamMember>();

    public bool Read(Format format, int key)
    {
        switch (key)
        {
            case 0: return format.ReadValue(ref Self);
            case 1: return format.ReadValue(ref __Member__);
            case 2: return format.ReadValue(ref __Join__);

            // Any key other than 0, 1 or 2 goes to Skip, and Read returns whatever Skip returns.
            default: return format.Skip();
        }
    }

    public void Write(Format format)
    {
        format.WriteValue(0, Self);
        format.WriteValue(1, __Member__);
        format.WriteValue(2, __Join__);
    }

    public void Reset()
    {
        Self = null;
        __Member__.Clear();
        __Join__.Clear();
    }

    public string Keys(int key)
    {
        switch (key)
        {
            case 0: return "Self";
            case 1: return "Member";
            case 2: return "Join";
        }
        return null;
    }

    public void Assign(CSTeam rhs)
    {
        Self = rhs.Self;
        // The lists are shared, not copied, so after Assign a change to Member or Join through
        // either object shows in both.
        __Member__ = rhs.__Member__;
        __Join__ = rhs.__Join__;
    }

    public void Copy(CSTeam rhs)
    {
        Self = rhs.Self;
        #region List
        // Null entries stay null, and every other entry becomes a new CSTeamMember, so later edits
        // to rhs's members do not reach this team.
        __Member__.Clear();
        foreach (var val in rhs.__Member__)
        {
            if (val == null)
            {
                __Member__.Add(null);
            }
            else
            {
                var o = new CSTeamMember();
                o.Reset();
                o.Copy(val);
                __Member__.Add(o);
            }
        }
        #endregion

        #region List
        __Join__.Clear();
        foreach (var val in rhs.__Join__)
        {
            if (val == null)
            {
                __Join__.Add(null);
            }
            else
            {
                var o = new CSTeamMember();
                o.Reset();
                o.Copy(val);
                __Join__.Add(o);
            }
        }
        #endregion
    }

}
