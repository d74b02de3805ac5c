/*
 * Offers a Chartboost rewarded video from a clickable button. On start it subscribes to the SDK
 * callbacks and requests a video to be cached. It switches its GUI sprite once a video is cached,
 * mutes the background music while the video shows, and adds 500 Money in PlayerPrefs when the
 * video completes.
 */
using UnityEngine;

public class watchad : MonoBehaviour {
	public bool is_ad;
	public Sprite is_ad_texture;
	public Sprite no_ad_texture;
	public GameObject background_song;
	void Start () {
		ChartboostSDK.Chartboost.didFailToLoadRewardedVideo += didFailToLoadRewardedVideo;
		ChartboostSDK.Chartboost.didCacheRewardedVideo += didCacheRewardedVideo;
		ChartboostSDK.Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;
		ChartboostSDK.Chartboost.shouldDisplayRewardedVideo += shouldDisplayRewardedVideo;
		ChartboostSDK.Chartboost.cacheRewardedVideo( ChartboostSDK.CBLocation.Default );
	}

	void Update () {
		if (is_ad) {
			// is_ad is set only by didCacheRewardedVideo, so the no-ad sprite shows until a video
			// is cached.
			gameObject.guiTexture.texture = is_ad_texture.texture;
		} 
		else if (!is_ad) {
			gameObject.guiTexture.texture = no_ad_texture.texture;
		}
	}
	bool once;
	void OnMouseDown(){
		ChartboostSDK.Chartboost.showRewardedVideo( ChartboostSDK.CBLocation.Default );
	}
	
	void didFailToLoadRewardedVideo( ChartboostSDK.CBLocation location, ChartboostSDK.CBImpressionError error )
	{
		Debug.Log( string.Format( "didFailToLoadRewardedVideo: {0} at location {1}", error, location ) );
	}
	
	
	void didCacheRewardedVideo( ChartboostSDK.CBLocation location )
	{
		is_ad = true;
	}
	
	bool shouldDisplayRewardedVideo( ChartboostSDK.CBLocation location )
	{
		// Returning true lets the video play; the volume goes back to 1 only in
		// didCompleteRewardedVideo.
		background_song.GetComponent<AudioSource>().volume = 0;
		return true;
	}
	
	void didCompleteRewardedVideo( ChartboostSDK.CBLocation location, int reward )
	{
		background_song.GetComponent<AudioSource>().volume = 1;
		// once limits the reward to the first completed video for this object's lifetime, while
		// every completion still restores the volume.
		if(!once){
			PlayerPrefs.SetInt ("Money", PlayerPrefs.GetInt ("Money") + 500);
			once = true;
		}
	}
}
