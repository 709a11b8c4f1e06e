// Stand-in for the game's ad service (a plugin that is not here): every call is taken and no ad is
// shown.
public static class ADManager
{
	public static void HideNativeBanner(string name)
	{
	}

	public static void ShowNativeBanner_Small(int width, int height, int position, string name)
	{
	}

	public static void ShowNativeBanner_Large(int width, int height, int position, string name)
	{
	}

	public static void ShowNativeBanner_Large2(int width, int height, int position, string name)
	{
	}

	public static void ShowBanner(int position)
	{
	}

	public static void HideBanner()
	{
	}

	public static void ShowInterstitial()
	{
	}

	public static void BackPress()
	{
	}

	public static void Failed()
	{
	}

	public static void Paused()
	{
	}
}
