/*
 * At Start, hides the no-ads button when tit_noads is 1, so the removal survives a rebuilt scene.
 */
using UnityEngine;

public class GetNoADS : MonoBehaviour
{
	public GameObject m_NoAdsButton;

	void Start()
	{
		if (PlayerPrefs.GetInt("tit_noads", 0) == 1)
		{
			GetNoAds();
		}
	}

	//hides the no-ads offer
	public void GetNoAds()
	{
		m_NoAdsButton.SetActive(false);
	}
}
