/*
 * Sets up Google Play billing through OpenIAB and records a bought no-ads product in player
 * preferences. The handler is attached in Awake and detached in OnDestroy, so success events reach
 * only a live object. Start maps the SKU and passes the store key before BUY_NO_ADS requests a
 * purchase.
 */
using UnityEngine;
using OnePF;

public class DemoBilling : MonoBehaviour {

	public const string SKUNO_ADS  = "no_ads";

	public const string googleKey  ="YOUR_GOOGLE_PLAY_PUBLIC_KEY";
	

	void Awake(){
		// listen to billing events
		OpenIABEventManager.purchaseSucceededEvent += OnPurchaseSucceded;
	}
	
	void OnDestroy(){
		OpenIABEventManager.purchaseSucceededEvent -= OnPurchaseSucceded;
	}

	void Start () {

			OpenIAB.mapSku(SKUNO_ADS , OpenIAB_Android.STORE_GOOGLE , SKUNO_ADS);

			Options options = new Options();
			options.storeKeys.Add(OpenIAB_Android.STORE_GOOGLE, googleKey); // Encoded RSA public key
		
			OpenIAB.init(options);
	  
	}


	public void BUY_NO_ADS()
	{ 
	OpenIAB.purchaseProduct(SKUNO_ADS, string.Empty);
       
	}
	
	
	private void OnPurchaseSucceded(Purchase purchase){
		
		// Successful purchases of any other SKU are ignored.
		if (purchase.Sku == SKUNO_ADS) {
			             PlayerPrefs.SetInt("RECLAMA",2);
	           
		}


}
	
	
}
