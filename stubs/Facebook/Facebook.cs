// Stand-in for the Prime31 Facebook plugin (class Facebook, reached through Facebook.instance).
// Nobody is ever signed in here, so a post is answered at once with an error and no result.
using System;

public class Facebook
{
	public static readonly Facebook instance = new Facebook();

	public void postImage(byte[] image, string message, Action<string, object> completionHandler)
	{
		completionHandler("Not signed in to Facebook", null);
	}
}
