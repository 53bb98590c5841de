// Plays the engine: creates the scripts, sends Awake and Start, presses their buttons.
using System.Reflection;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Finds a non-public instance method by name and calls it with no arguments, the way the
	/// engine calls Awake or Start; a missing method makes the call do nothing.
	/// </summary>
	public static void Send(object script, string message) {
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	public static MAILSEND Mail(string title, string message) {
		return new MAILSEND { smtpServer = "localhost", port = 2525, from = "game@localhost", mailto = "support@localhost",
			TitleField = new() { text = title }, Messagefield = new() { text = message } };
	}

	static void Main(string[] args) {
		var ads = new ADS();
		var billing = new DemoBilling();
		// Needs at least two arguments, the report title and message.
		var mail = Mail(args[0], args[1]);
		// Awake runs before any Start, as in the engine.
		Send(billing, "Awake");
		Send(ads, "Start");
		Send(billing, "Start");
		ads.ShowAd();
		billing.BUY_NO_ADS();
		Debug.Log("RECLAMA " + PlayerPrefs.GetInt("RECLAMA"));
		mail.OnClick();
		// Runs last, after the mail is sent.
		Send(billing, "OnDestroy");
	}
}
