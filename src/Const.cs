/// <summary>
/// Holds numeric codes grouped by name prefix, plus a VERSION string. Each prefix group restarts at
/// zero, so a value only has meaning within its group: CSLOGIN_SUCC and CSNEW_SUCC are both 0. The
/// CSATTR_ indexes 0 to 3 follow PlayerAttr's field order of Level, Exp, Sex and Fatigue.
/// </summary>
public static class Const
{
	public const int CSATTR_LEVEL = 0;
	public const int CSATTR_EXP = 1;
	public const int CSATTR_SEX = 2;
	public const int CSATTR_FATIGUE = 3;
	public const int CropTimeAdd = 4;
	public const int CropTime = 10;
	public const int CSLOGIN_SUCC = 0;
	public const int CSLOGIN_REP = 1;
	public const int CSLOGIN_SVRBUSY = 2;
	public const int CSLOGIN_BAN = 3;
	public const int CSLOGIN_FREQUENCY = 4;
	public const int CSLOGIN_QUEUE_FULL = 5;
	public const int CSLOGIN_OLD_VERSION = 6;
	public const int CSLOGIN_UNKNOWN_ERROR = 7;
	public const int CSLOGIN_AUTH_ERROR = 8;
	public const int CSNEW_SUCC = 0;
	public const int CSNEW_FULL = 1;
	public const int CSNEW_NAME_BAN = 2;
	public const int CSNEW_NAME_REP = 3;
	public const int CSNEW_ERROR = 4;
	public const int CSTARGET_NORMAL = 0;
	public const int CSTARGET_MISS = 1;
	public const int CSTARGET_CRIT = 2;
	public const int CSTARGET_CATCH = 3;
	public const int CSMYSTERYMOVE_BATTLE = 0;
	public const int CSMYSTERYMOVE_CATCH = 1;
	public const string VERSION = "vLB3F3Ee9CZoTFkK344+PA";
}
