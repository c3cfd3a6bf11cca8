/*
 * Clicking removes the whole owned balance of the DataIAP.NO_ADS_LTVG item from the store
 * inventory.
 */
using UnityEngine;
using Soomla.Store;


public class SoomlaResetSaves : ButtonScript {
	
	public override void OnClick()
	{
		StoreInventory.TakeItem(DataIAP.NO_ADS_LTVG.ItemId,StoreInventory.GetItemBalance(DataIAP.NO_ADS_LTVG.ItemId));
	}
}
