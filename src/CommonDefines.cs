/*
 * Reports which build variant and region this program was built for, as a set of static flags that
 * each return a fixed constant. Other flags are derived by combining or negating these, so
 * changing one constant also changes every flag built from it. As set here, only the SDK, Vietnam
 * and Vietnam Android flags are true. ISEnvironmentOpen is the one flag read from server data at
 * run time instead of a constant. NoInlining keeps each flag a real method call, so the runtime
 * does not copy the constant into its callers.
 */
using System.Runtime.CompilerServices;
using IxbeLix;
using UnityEngine;

public class CommonDefines
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsSDKVersion()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsDevVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsDevTest2Version()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsAppStoreIOSVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsNoUpdateVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsDemoVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsVersionOfDepartmentVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsCRACKIOSVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsZenvalorVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsZENVALORIOSVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsBaiduVersion()
	{
		return false;
	}

	/// <summary>
	/// The Vietnam flag is set on its own and is not derived from IsVNAndroidVersion or
	/// IsVNiOSVersion, so these must be kept consistent by hand.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsVNVersion()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsVNAndroidVersion()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsVNiOSVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsRALVILORVersion()
	{
		return false;
	}

	/// <summary>
	/// Derived flag: true if either the Taiwan iOS or the Taiwan Android flag is true, so with both
	/// false as set, it returns false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsTWVersion()
	{
		return CommonDefines.IsTWiOSVersion() || CommonDefines.IsTWAndroidVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsHKVersion()
	{
		return CommonDefines.IsHKiOSVersion() || CommonDefines.IsHKAndroidVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsTWiOSVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsTWAndroidVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsHKiOSVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsHKAndroidVersion()
	{
		return false;
	}

	/// <summary>
	/// Unlike the constant flags, the result can change while the game runs, because it asks
	/// ServerInfoMgr for the EnvironmentalSDK switch.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool ISEnvironmentOpen()
	{
		return ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.EnvironmentalSDK, false);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsSpecialSplashVersion()
	{
		// Tied to the Baidu flag, so the special splash, the share and entertainment close, and
		// the exception handler close all switch together with it.
		return CommonDefines.IsBaiduVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool CloseShareAndEntertainVersion()
	{
		return CommonDefines.IsBaiduVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool CloseExceptionHandlerVersion()
	{
		return CommonDefines.IsBaiduVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool ShowVirtualHome()
	{
		// Returns true in every build except RALVILOR, so it is true as set here.
		return !CommonDefines.IsRALVILORVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool VersionShowFPS()
	{
		return CommonDefines.IsDevVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool NeedReportGameInfo()
	{
		// This flag and UseReleaseResDownURL are the inverse of the dev flag, so both are true
		// while IsDevVersion returns false.
		return !CommonDefines.IsDevVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool UseReleaseResDownURL()
	{
		return !CommonDefines.IsDevVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool isZenvalorAndroidVersion()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool UseZenvalorFilePickerSolution()
	{
		// True for Zenvalor Android, Zenvalor iOS or dev builds. With all three false, it returns
		// false.
		return CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion() || CommonDefines.IsDevVersion();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool UseZenvalorSoundSolution()
	{
		// Returns early for builds that are not Zenvalor or dev, so the platform check below runs
		// only for those builds.
		if (!CommonDefines.isZenvalorAndroidVersion() && !CommonDefines.IsZENVALORIOSVersion() && !CommonDefines.IsDevVersion())
		{
			return false;
		}
		// Within those builds, true only when running on the mobile player platforms listed here,
		// so an editor or desktop run gets false.
		return RuntimePlatform.Android == Application.platform || RuntimePlatform.IPhonePlayer == Application.platform || RuntimePlatform.WP8Player == Application.platform || RuntimePlatform.BB10Player == Application.platform;
	}

	private enum EVersionDefines
	{
		VERSION_DEVELOPMENT,
		VERSION_NO_UPDATE,
		VERSION_DEV_TEST2,
		VERSION_RELEASE_IOS_CRACK,
		VERSION_DEMO_RELEASE,
		VERSION_OF_DEPARTMENT_AUDIT,
		VERSION_RELEASE_ANDROID,
		VERSION_RELEASE_PC,
		VERSION_RELEASE_IOS,
		VERSION_SDK_BEGIN = 1001,
		/// <summary>
		/// Paired BEGIN and END members bracket a group. Here the TW and HK entries take 2001 to
		/// 2008, and the RALVILOR END value is 2009.
		/// </summary>
		VERSION_RALVILOR_BEGIN = 2000,
		VERSION_DEBUG_ANDROID_TW,
		VERSION_RELEASE_ANDROID_TW,
		VERSION_DEBUG_ANDROID_HK,
		VERSION_RELEASE_ANDROID_HK,
		VERSION_DEBUG_IOS_TW,
		VERSION_RELEASE_IOS_TW,
		VERSION_DEBUG_IOS_HK,
		VERSION_RELEASE_IOS_HK,
		VERSION_RALVILOR_END,
		/// <summary>
		/// The Vietnam group runs from 2100 to 2105. Debug Android VN is 2101 and Release iOS VN is
		/// 2104.
		/// </summary>
		VERSION_VIETNAM_BEGIN = 2100,
		VERSION_DEBUG_ANDROID_VN,
		VERSION_RELEASE_ANDROID_VN,
		VERSION_DEBUG_IOS_VN,
		VERSION_RELEASE_IOS_VN,
		VERSION_VIETNAM_END,
		VERSION_ZENVALOR_BEGIN = 10000,
		VERSION_RELEASE_IOS_ZENVALOR,
		VERSION_DEBUG_IOS_ZENVALOR,
		VERSION_RELEASE_ANDROID_ZENVALOR,
		VERSION_DEBUG_ANDROID_ZENVALOR,
		VERSION_RELEASE_ANDROID_ORIGIN,
		VERSION_DEBUG_ANDROID_ORIGIN,
		/// <summary>
		/// Nested markers split the Baidu origin entries into release (10007 to 10009) and debug
		/// (10010 to 10012). The Zenvalor END value is 10013, and MAX is 10014.
		/// </summary>
		VERSION_RELEASE_ANDROID_ORIGIN_BEGIN,
		VERSION_RELEASE_ANDROID_ORIGIN_BAIDU,
		VERSION_RELEASE_ANDROID_ORIGIN_END,
		VERSION_DEBUG_ANDROID_ORIGIN_BEGIN,
		VERSION_DEBUG_ANDROID_ORIGIN_BAIDU,
		VERSION_DEBUG_ANDROID_ORIGIN_END,
		VERSION_ZENVALOR_END,
		VERSION_MAX
	}
}
