// Stand-in for the native ad bridge (an ad service, not rebuilt): it only says that an
// interstitial was asked for.
public static class JCBridge
{
	public static void LaunchAdInterstitial()
	{
		System.Console.WriteLine("ad: interstitial asked for");
	}
}
