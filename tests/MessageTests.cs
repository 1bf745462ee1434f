/*
 * Tests round trips of the team messages through Format. Written values read back equal, and null
 * list elements and null optional fields survive. Fields with unknown keys are stepped over, and
 * wrong or cut bytes fail. The tests also check that Copy is deep while Assign shares lists, that
 * Reset empties a message, and that Keys names each field.
 */
using System.Linq;
using System.IO;
using BRAVOTRO.Protocol;
using Xunit;

public class MessageTests
{
    static CSTeam Team()
    {
        var team = new CSTeam { Self = 7 };
        team.Member.Add(new CSTeamMember { Index = 1, Name = "Lin", Level = 12 });
        team.Member.Add(new CSTeamMember { Index = 2, Name = "", Level = -3 });
        // A null element is written as a null mark and must come back as null.
        team.Join.Add(null);
        team.Join.Add(new CSTeamMember { Index = 3, Name = "Mo", Level = 4 });
        return team;
    }

    static byte[] Bytes(Value value)
    {
        var stream = new MemoryStream();
        new Format(stream).Write(value);
        return stream.ToArray();
    }

    static bool Read(byte[] bytes, Value value)
    {
        return new Format(new MemoryStream(bytes)).Read(value);
    }

    static void AssertMember(CSTeamMember expected, CSTeamMember actual)
    {
        Assert.Equal((expected.Index, expected.Name, expected.Level), (actual.Index, actual.Name, actual.Level));
    }

    static void AssertTeam(CSTeam expected, CSTeam actual)
    {
        Assert.Equal(expected.Self, actual.Self);
        Assert.Equal(expected.Member.Count, actual.Member.Count);
        Assert.Equal(expected.Join.Count, actual.Join.Count);
        for (int i = 0; i < expected.Member.Count; i++)
            AssertMember(expected.Member[i], actual.Member[i]);
        Assert.Null(actual.Join[0]);
        AssertMember(expected.Join[1], actual.Join[1]);
    }

    [Fact]
    public void MessagesReadBackEqual()
    {
        var team = Team();
        var read = new CSTeam { Self = 1 };
        Assert.True(Read(Bytes(team), read));
        AssertTeam(team, read);

        var opt = new CSTeamTaskOpt();
        Assert.True(Read(Bytes(new CSTeamTaskOpt { Task = 5, Option = -1 }), opt));
        Assert.Equal((5, -1), (opt.Task, opt.Option));

        // A null Self is not written at all, so the reused target shows null only because Read
        // resets it first.
        team.Self = null;
        Assert.True(Read(Bytes(team), read));
        Assert.Null(read.Self);
    }

    [Fact]
    public void UnknownKeysAreSkipped()
    {
        var stream = new MemoryStream();
        var format = new Format(stream);
        // These fields share the message's end mark. The reader must step over the string at key 7
        // and the list at key 8, with its null mark and nested member, before it reaches Task and
        // Option.
        format.WriteValue(0, 3);
        format.WriteValue(7, "newer");
        format.WriteValue(8, Team().Join);
        format.Write(new CSTeamTaskOpt { Task = 3, Option = 4 });

        var opt = new CSTeamTaskOpt();
        Assert.True(Read(stream.ToArray(), opt));
        Assert.Equal((3, 4), (opt.Task, opt.Option));
    }

    [Fact]
    public void BadOrCutBytesAreNotAGoodMessage()
    {
        Assert.False(Read(Bytes(new CSTeamMember { Name = "Lin" }), new CSTeamTaskOpt()));
        // Byte 99 is the tag, the next four bytes are key 7, and 0 is the end mark. 99 matches
        // none of Format's tags, so the field can be neither read nor skipped.
        Assert.False(Read(new byte[] { 99, 7, 0, 0, 0, 0 }, new CSTeamTaskOpt()));

        var bytes = Bytes(Team());
        // The end mark is the last byte, so every shorter prefix, down to empty, runs out mid-read
        // and throws rather than returning false.
        for (int length = 0; length < bytes.Length; length++)
            Assert.Throws<EndOfStreamException>(() => Read(bytes[..length], new CSTeam()));
    }

    [Fact]
    public void CopyAssignAndReset()
    {
        var team = Team();
        var copy = new CSTeam();
        copy.Copy(team);
        var assigned = new CSTeam();
        assigned.Assign(team);
        team.Member[0].Name = "Su";
        team.Join.Clear();

        // Copy shares nothing with its source, so renaming a member and clearing Join afterwards
        // leaves it equal to a fresh team.
        AssertTeam(Team(), copy);
        // Assign instead takes the very same list instances.
        Assert.Same(team.Member, assigned.Member);
        Assert.Same(team.Join, assigned.Join);

        copy.Reset();
        Assert.Null(copy.Self);
        Assert.Empty(copy.Member);
        Assert.Empty(copy.Join);
    }

    [Fact]
    public void KeysNameTheFields()
    {
        Assert.Equal(new[] { "Self", "Member", "Join", null }, new[] { 0, 1, 2, 3 }.Select(new CSTeam().Keys));
        Assert.Equal(new[] { "Index", "Name", "Level", null }, new[] { 0, 1, 2, 3 }.Select(new CSTeamMember().Keys));
        Assert.Equal(new[] { "Task", "Option", null }, new[] { 0, 1, 2 }.Select(new CSTeamTaskOpt().Keys));
    }
}
