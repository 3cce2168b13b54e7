// Stand-ins for the outside services the scripts call: the analytics service (UniversalAnalytics),
// the app-store billing (InAppPurchases) and an ad network (LoggingAdNetwork). None of them reaches a
// server; each logs what it was asked. Billing always answers unpaid and credits nothing.
using UnityEngine;

public static class UniversalAnalytics
{
	public static void LogScreenView(string screenName)
	{
		Debug.Log("Analytics screen view: " + screenName);
	}

	public static void LogEvent(string category, string action, string label, long value)
	{
		Debug.Log("Analytics event: " + category + " / " + action + " / " + label + " / " + value);
	}
}

public class InAppPurchases
{
	public static readonly InAppPurchases Instance = new InAppPurchases();

	public void purchase100Items() { Refuse(100); }
	public void purchase500Items() { Refuse(500); }
	public void purchase1000Items() { Refuse(1000); }

	static void Refuse(int items)
	{
		Debug.Log("Billing: purchase of " + items + " items answered unpaid; nothing credited");
	}
}

/// <summary>An ad network that shows nothing and logs its configuration.</summary>
public class LoggingAdNetwork : BaseAdNetwork
{
	public override void InitNetwork() { Log("ready"); }
	public override void ShowAd() { Log("shows"); }
	public override void HideAd() { Log("hides"); }

	void Log(string what)
	{
		Debug.Log("Ad " + name + " " + what + ": " + configuration.adType + " at " + configuration.adPosition + " for " + configuration.showThisAdAt);
	}
}
