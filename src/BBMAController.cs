/*
 * Keeps a running total of purchase values in PlayerPrefs and prints each value with the new
 * total, using a dot as the decimal separator.
 */
using UnityEngine;
using System.Globalization;

public class BBMAController : MonoBehaviour
{
	//adds the purchase's value to the logged total
	public void PrepareLoggedData(float value)
	{
		float total = PlayerPrefs.GetFloat("tit_bbma_total", 0) + value;
		PlayerPrefs.SetFloat("tit_bbma_total", total);
		print("purchase logged: " + value.ToString(CultureInfo.InvariantCulture) + ", total " + total.ToString(CultureInfo.InvariantCulture));
	}
}
