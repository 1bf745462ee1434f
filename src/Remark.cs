/// <summary>
/// Pairs a name with an array of url strings; in a default instance both are null.
/// </summary>
public struct Remark
{
public string name;
public string[] url;
}
