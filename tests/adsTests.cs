using System;
using System.IO;
using Xunit;

// One class: the console and the stand-ins' settings are shared by the whole process.
public class adsTests {
	/// <summary>
	/// Advertisement.showResult is not reset between runs, so a run that shows an ad should first
	/// name the result it needs.
	/// </summary>
	static string run (params string[] args){
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Console.SetError (output);
		// The entry point of the assembly that holds unityAdsScript is the example's top-level
		// code, which gets args as its argument array.
		typeof(unityAdsScript).Assembly.EntryPoint.Invoke (null, new object[]{ args });
		Assert.DoesNotContain ("has no receiver", output.ToString ());
		return output.ToString ();
	}

	[Fact]
	public void awakeInitializesAdsOnlyWhereSupported (){
		Assert.Contains ("coin 100", run ("Finished", "showAd"));
		string output = run ("unsupported", "adIsReady", "showAd");
		Assert.Contains ("Platform not supported", output);
		Assert.Contains ("coin 0, magnet 0, life 0, adBtn False", output);
	}

	[Fact]
	public void coinAdPaysOnlyWhenFinishedAndHidesItsButton (){
		// The skipped show pays nothing and the finished one pays once, so coin goes from 0 to 100
		// with the default coinReward.
		Assert.Contains ("coin 100, magnet 0, life 0, adBtn False", run ("adIsReady", "Skipped", "showAd", "adIsReady", "Finished", "showAd"));
	}

	[Fact]
	public void magnetAdPaysOnlyWhenFinishedAndHidesItsButton (){
		Assert.Contains ("coin 0, magnet 1, life 0, adBtn True, magnetAdBtn False", run ("magnetAdIsReady", "Failed", "showMagnetAd", "magnetAdIsReady", "Finished", "showMagnetAd"));
	}

	[Fact]
	public void lifeAdAddsALifeOnlyWhenFinished (){
		Assert.Contains ("coin 0, magnet 0, life 1, adBtn True, magnetAdBtn True, lifeAdBtn True", run ("lifeAdIsReady", "Skipped", "showLifeAd", "Finished", "showLifeAd"));
	}
}
