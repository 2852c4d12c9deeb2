// Stand-in for the game's bridge to iOS services: prints each request.
using System;
using System.Runtime.CompilerServices;

public class MasterCenter_IOS {

	public static MasterCenter_IOS Instance = new MasterCenter_IOS();

	void Ask([CallerMemberName] string request = null) { Console.WriteLine("iOS " + request); }

	public void ShowMoreGames() { Ask(); }
	public void RateApp() { Ask(); }
	public void ShareFacebook() { Ask(); }
	public void ShareTwitter() { Ask(); }
	public void ShareInstagram() { Ask(); }
}
