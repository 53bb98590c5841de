/*
 * Tests drive the ADS and DemoBilling scripts through Program.Send the way the engine would and
 * check the console, PlayerPrefs and a mail folder.
 */
using System;
using System.IO;
using OnePF;
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void AdShownOnlyAfterStart() {
		var output = new StringWriter();
		// Debug.Log writes to the console here, so this captures ad output.
		Console.SetOut(output);
		var ads = new ADS();
		ads.ShowAd();
		Assert.Equal("", output.ToString());
		Program.Send(ads, "Start");
		ads.ShowAd();
		Assert.Contains("Ad shown", output.ToString());
	}

	[Fact]
	public void PaidPurchaseStoresNoAds() {
		// Makes the stub store report each purchase as succeeded.
		OpenIAB.paid = true;
		var billing = new DemoBilling();
		Program.Send(billing, "Awake");
		Program.Send(billing, "Start");
		billing.BUY_NO_ADS();
		Assert.Equal(2, PlayerPrefs.GetInt("RECLAMA"));
		Program.Send(billing, "OnDestroy");
		// After OnDestroy, a second buy must leave the reset key at 0.
		PlayerPrefs.SetInt("RECLAMA", 0);
		billing.BUY_NO_ADS();
		Assert.Equal(0, PlayerPrefs.GetInt("RECLAMA"));
	}

	[Fact]
	public void ReportMailArrives() {
		Program.Mail("Crash", "Level 3 froze").OnClick();
		// Reads the first file under the Maildir named by MAILDIR, filled by whatever listens on
		// localhost port 2525.
		var mail = File.ReadAllText(Directory.GetFiles(Environment.GetEnvironmentVariable("MAILDIR") + "/new")[0]);
		Assert.Contains("Subject: SKY CUBE Report Message - Crash", mail);
		Assert.Contains("Level 3 froze", mail);
	}
}
