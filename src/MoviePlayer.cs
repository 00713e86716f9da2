/*
 * Plays a full-screen movie from StreamingAssets/texture/movie, and silently does nothing if the
 * file is not there.
 */
using Tools;
using UnityEngine;

public class MoviePlayer
{
	public static void Play(string name)
	{
		string path = Application.streamingAssetsPath + "/texture/movie/" + name;
		if (!FileManager.IsFileExists(path))
		{
			return;
		}
		// Hidden mode shows no controls and does not stop on input.
		Handheld.PlayFullScreenMovie("texture/movie/" + name, Color.black, FullScreenMovieControlMode.Hidden);
	}

	public static void PlayCanSkin(string name)
	{
		string path = Application.streamingAssetsPath + "/texture/movie/" + name;
		if (!FileManager.IsFileExists(path))
		{
			return;
		}
		// CancelOnInput lets a touch end the movie early.
		Handheld.PlayFullScreenMovie("texture/movie/" + name, Color.black, FullScreenMovieControlMode.CancelOnInput);
	}
}
