// Stands in for the TalkingData game analytics SDK (TalkingDataGA): an analytics service is not rebuilt.
// Every SDK call is recorded here in memory (Calls, for hosts and tests) and logged; nothing is sent.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TalkingDataGA
{
	public static List<string> Calls { get; } = new List<string>();

	internal static void Record(string call)
	{
		Calls.Add(call);
		Debug.Log("[analytics] " + call);
	}

	public static void OnStart(string appID, string channelId)
	{
		Record(string.Format("TalkingDataGA.OnStart({0}, {1})", appID, channelId));
	}

	public static void OnEnd()
	{
		Record("TalkingDataGA.OnEnd()");
	}

	public static void OnEvent(string actionId, Dictionary<string, object> parameters)
	{
		string text = parameters == null ? "" : string.Join(", ", parameters.Select(pair => pair.Key + "=" + pair.Value));
		Record(string.Format("TalkingDataGA.OnEvent({0}, {{{1}}})", actionId, text));
	}
}
