/*
 * Builds a team with two members and one joining member, writes it through Format into a memory
 * stream, then reads it back and prints each field under its key name.
 */
using System;
using System.IO;
using BRAVOTRO.Protocol;

var team = new CSTeam { Self = 1 };
team.Member.Add(new CSTeamMember { Index = 1, Name = "Lin", Level = 12 });
team.Member.Add(new CSTeamMember { Index = 2, Name = "Su", Level = 9 });
team.Join.Add(new CSTeamMember { Index = 3, Name = "Mo", Level = 4 });

var stream = new MemoryStream();
var format = new Format(stream);
format.Write(team);
Console.WriteLine($"{stream.Length} bytes");

// Writing left the position at the end, so without rewinding, the first read would hit end of
// stream.
stream.Position = 0;
var read = new CSTeam();
if (!format.Read(read))
{
    Console.WriteLine("not a CSTeam");
    return 1;
}
Console.WriteLine($"{read.Keys(0)}: {read.Self}");
foreach (var (key, list) in new[] { (1, read.Member), (2, read.Join) })
{
    Console.WriteLine($"{read.Keys(key)}:");
    foreach (var member in list)
        Console.WriteLine($"  {member.Keys(0)} {member.Index}, {member.Keys(1)} {member.Name}, {member.Keys(2)} {member.Level}");
}
return 0;
