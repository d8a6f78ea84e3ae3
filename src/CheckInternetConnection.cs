/*
 * Reports whether any network is reachable at all.
 */
using UnityEngine;

public class CheckInternetConnection
{
	public static bool InternetStatus()
	{
		return Application.internetReachability != NetworkReachability.NotReachable;
	}
}
