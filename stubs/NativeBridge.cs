// Stand-in for the native bridge to the phone: an interstitial ad, analytics events and the store
// pages of the maker's other apps. Each call writes the line that names what it would do.
using UnityEngine;

public static class NativeController {
	public static void loadAndShowInterstitial () { Debug.Log("Ad: interstitial"); }
	public static void trackEvent (string eventName) { Debug.Log("Event: " + eventName); }
}

public static class NativeFunctions {
	public static void openMissionSniperApp () { Debug.Log("Open app: MissionSniper"); }
	public static void openGunCamera3DApp () { Debug.Log("Open app: GunCamera3D"); }
	public static void openOffroadApp () { Debug.Log("Open app: Offroad"); }
	public static void openSniperCamera3DApp () { Debug.Log("Open app: SniperCamera3D"); }
	public static void openMotoApp () { Debug.Log("Open app: Moto"); }
	public static void openPlanePilotApp () { Debug.Log("Open app: PlanePilot"); }
	public static void openCitySniperApp () { Debug.Log("Open app: CitySniper"); }
	public static void openHuntApp () { Debug.Log("Open app: Hunt"); }
	public static void openTankApp () { Debug.Log("Open app: Tank"); }
	public static void openTruckApp () { Debug.Log("Open app: Truck"); }
}
