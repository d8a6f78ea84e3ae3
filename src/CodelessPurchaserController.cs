/*
 * Turns a completed in-app purchase into its in-game effect. OnPurchaseComplete passes the
 * product's definition id to setCoins, which matches it against the four item constants. Two items
 * add coins. One forces a win on the level that GenericLevel stored as current. One stores a
 * no-ads flag and calls the no-ads component. Every matched item also logs a price and sends a
 * tag, and an unmatched id does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Purchasing;

/// <summary>
/// This script watches for payments
/// Attach it to a game object
/// </summary>
public class CodelessPurchaserController : MonoBehaviour
{

	public CoinsController m_coinsController;
	public BBMAController m_bbmaController;
	public UIControllerScript uIController;
	public GameControllerScript gameController;
	public GetNoADS noADS;
	
	/// <summary>
	/// Assign the Product IDs that you declared in CodelessIAPStoreListener.cs
	/// </summary>
	public const string ITEM_1 = "ITEM_1";
	public const string ITEM_2 = "ITEM_2";
	public const string ITEM_3 = "ITEM_3";
	public const string ITEM_4 = "ITEM_4";
	
	void Awake(){
	}
	
	/// <summary>
	/// Sets the coins.
	/// </summary>
	/// <param name="itemId">Item identifier.</param>
	private void setCoins(string itemId){
		switch (itemId){
			case ITEM_1:
				m_coinsController.RaiseCoins(5);
				m_bbmaController.PrepareLoggedData(0.99f);
				OneSignal.SendTag("inapp_purchase1", "$0.99");
				break;
			case ITEM_2:
				m_coinsController.RaiseCoins(12);
				m_bbmaController.PrepareLoggedData(1.99f);
				OneSignal.SendTag("inapp_purchase2", "$1.99");
				break;
			case ITEM_3:
				// Unity's bool conversion of a GameObject is false when none is stored or it has
				// been destroyed; the win is skipped then, but the purchase is still logged below.
				if(gameController.m_CurrentLevel){
					gameController.m_CurrentLevel.SendMessage("WinLevel");
					uIController.ClosePopUp(2);
				}
				m_bbmaController.PrepareLoggedData(0.99f);
				OneSignal.SendTag("inapp_purchase3", "$0.99");
				break;
			case ITEM_4:
				PlayerPrefs.SetInt("tit_noads", 1);
				noADS.GetNoAds();
				m_bbmaController.PrepareLoggedData(0.99f);
				OneSignal.SendTag("inapp_purchase4", "$0.99");
				break;
			default:
                break;
		}
	}


    /// <summary>
    /// Only the product's definition id is used; it must equal one of the ITEM constants to have
    /// any effect.
    /// </summary>
    public void OnPurchaseComplete(Product product){
        setCoins(product.definition.id);
	}

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason){
    }


}
