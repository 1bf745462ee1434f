/// <summary>
/// Two lock kinds; 等级 is 0 here, unlike SystemLock, where it is 1.
/// </summary>
public enum SystemLockType
{
	等级,
	锁定
}
