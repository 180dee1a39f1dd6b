/*
 * Holds app-wide static settings describing the build: release mode, target platform, CPU
 * architecture, texture compression and the app's product name, bundle identifier and version. The
 * fields are plain mutable statics, so any code can read or overwrite them.
 */
using UnityEngine;

public static class AppParameters {
	


	public enum ReleaseType {
		DevUnlockedAll,
		ReleaseProgression
	}

	/// <summary>
	/// Starts as DevUnlockedAll until some code assigns another value.
	/// </summary>
	public static ReleaseType CurrentReleaseType = ReleaseType.DevUnlockedAll;


	public enum PlatformType {
		Android,
		iOS,
		WebPlayer,
		Windows,
		Mac,
		Linux
	}

	public static PlatformType CurrentPlatformType;
	public static PlatformArchitecture CurrentPlatformArchitecture;
	public static TextureCompression CurrentTextureCompression;
	public static string CurrentAppProductName;
	public static string CurrentAppBundleIdentifier;
	public static string CurrentAppBundleVersion;


	public enum PlatformArchitecture {
		Android,
		iPhone,
		WebPlayer,
		WebPlayerStreamed,
		StandaloneWindows,
		StandaloneWindows64,
		StandaloneOSXIntel,
		StandaloneOSXIntel64,
		StandaloneOSXUniversal,
		StandaloneLinuxUniversal,
		StandaloneLinux,
		StandaloneLinux64
	}

	public enum TextureCompression {
		PVRTC,
		DXT,
		ATC,
		ETC,
		Generic,
		Default
	};


}
