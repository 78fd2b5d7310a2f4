// Stand-in for the ad service's rewarded video: no video is shown here. Show reports the video watched to its
// end, unless a test has set Unavailable, and then reports that no video could be shown.
public static class RewardedVideo
{
	public static bool Unavailable;

	public static bool Show()
	{
		return !Unavailable;
	}
}
