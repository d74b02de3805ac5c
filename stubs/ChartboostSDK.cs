// Stand-in for the Chartboost ad service's rewarded-video calls (namespace ChartboostSDK). There is
// no ad network here: caching marks a video ready at once, and showing a ready video "plays" it to
// the end. Written from the calls in game/watchad.cs, not from the SDK.
using System;
using System.Collections.Generic;

namespace ChartboostSDK
{
	public enum CBImpressionError { NoAdFound }

	public sealed class CBLocation
	{
		readonly string name;

		CBLocation(string name)
		{
			this.name = name;
		}

		public static readonly CBLocation Default = new CBLocation("Default");

		public override string ToString()
		{
			return name;
		}
	}

	public static class Chartboost
	{
		static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

		public static event Action<CBLocation> didCacheRewardedVideo;
		public static event Action<CBLocation, CBImpressionError> didFailToLoadRewardedVideo;
		public static event Func<CBLocation, bool> shouldDisplayRewardedVideo;
		/// <summary>Raised with the reward; no ad network sets one here, so it is 0.</summary>
		public static event Action<CBLocation, int> didCompleteRewardedVideo;

		public static void cacheRewardedVideo(CBLocation location)
		{
			cached.Add(location);
			didCacheRewardedVideo?.Invoke(location);
		}

		/// <summary>Without a cached video this fails to load; else, if the game agrees, it plays once.</summary>
		public static void showRewardedVideo(CBLocation location)
		{
			if (!cached.Contains(location))
			{
				didFailToLoadRewardedVideo?.Invoke(location, CBImpressionError.NoAdFound);
				return;
			}
			if (shouldDisplayRewardedVideo != null && !shouldDisplayRewardedVideo(location)) return;
			cached.Remove(location);
			didCompleteRewardedVideo?.Invoke(location, 0);
		}

		/// <summary>The host's reset: no listeners and no cached video.</summary>
		internal static void Reset()
		{
			cached.Clear();
			didCacheRewardedVideo = null;
			didFailToLoadRewardedVideo = null;
			shouldDisplayRewardedVideo = null;
			didCompleteRewardedVideo = null;
		}
	}
}
