using Soomla.Store;

// The game's store items.
public static class DataIAP {
	public static LifetimeVG NO_ADS_LTVG = new LifetimeVG { ItemId = "no_ads" };
}
