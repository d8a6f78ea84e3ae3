/*
 * Keeps the coin count in PlayerPrefs and shows it in m_Coins on enable and after each change.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinsController : MonoBehaviour
{
	public Text m_Coins;

	void OnEnable()
	{
		ShowCoins();
	}

	public void RaiseCoins(int coins)
	{
		PlayerPrefs.SetInt("tit_coins", PlayerPrefs.GetInt("tit_coins", 0) + coins);
		ShowCoins();
	}

	private void ShowCoins()
	{
		m_Coins.text = PlayerPrefs.GetInt("tit_coins", 0).ToString();
	}
}
