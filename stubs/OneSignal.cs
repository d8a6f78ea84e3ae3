// Stand-in for the OneSignal push service SDK, a service that is not rebuilt here: SendTag is
// handed on to a platform that implements the game's OneSignalPlatform and keeps the tags in memory.
using System.Collections.Generic;

public class OneSignal
{
	public enum LOG_LEVEL
	{
		NONE,
		ERROR,
		WARN,
		INFO,
		DEBUG,
		VERBOSE
	}

	static readonly OneSignalPlatform s_Platform = new OneSignalMemoryPlatform();

	public static void SendTag(string tagName, string tagValue) { s_Platform.SendTag(tagName, tagValue); }
}

/// <summary>Keeps the tags in memory; sends nothing, so the other calls have nothing to do.</summary>
class OneSignalMemoryPlatform : OneSignalPlatform
{
	readonly Dictionary<string, string> m_Tags = new Dictionary<string, string>();

	public void SetLogLevel(OneSignal.LOG_LEVEL logLevel, OneSignal.LOG_LEVEL visualLevel) { }
	public void RegisterForPushNotifications() { }
	public void SendTag(string tagName, string tagValue) { m_Tags[tagName] = tagValue; }
	public void SendTags(IDictionary<string, string> tags) { foreach (KeyValuePair<string, string> tag in tags) SendTag(tag.Key, tag.Value); }
	public void GetTags() { }
	public void DeleteTag(string key) { m_Tags.Remove(key); }
	public void DeleteTags(IList<string> keys) { foreach (string key in keys) DeleteTag(key); }
	public void IdsAvailable() { }
	public void SetSubscription(bool enable) { }
	public void PostNotification(Dictionary<string, object> data) { }
	public void SyncHashedEmail(string email) { }
	public void PromptLocation() { }
}
