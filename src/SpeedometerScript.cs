/*
 * Activates one of four speedometer objects based on the selected vehicle's name, and names not
 * listed get the fourth. None is deactivated here, so the others keep whatever state the scene
 * gave them.
 */
using UnityEngine;

public class SpeedometerScript : MonoBehaviour {
	public GameObject speedometer1, speedometer2, speedometer3, speedometer4;
	
	void Start () {
		// Names must match exactly; any spelling not in the list, including an empty or null name,
		// falls to the default case and shows the fourth speedometer.
		switch(Registry.getSelectedVehicle()) {
			case "Hyundai Santa Fe": speedometer3.SetActive(true);
				break;
			case "Hummer H2": speedometer4.SetActive(true);
				break;
			case "Honda CRV": speedometer1.SetActive(true);
				break;
			case "Ford Escape": speedometer2.SetActive(true);
				break;
			case "Nissan Pathfinder": speedometer4.SetActive(true);	
				break;
			case "Infiniti JX35": speedometer3.SetActive(true);
				break;
			case "Jeep Grand Cherokee": speedometer1.SetActive(true);
				break;
			case "Toyota Land Cruiser": speedometer2.SetActive(true);
				break;	
			case "Dodge": speedometer3.SetActive(true);
				break;
			case "Ford Excursion": speedometer1.SetActive(true);
				break;	
			case "Nissan Xterra": speedometer4.SetActive(true);
				break;
			case "Range Rover": speedometer1.SetActive(true);
				break;
			case "BMW X5": speedometer2.SetActive(true);
				break;
			case "Land Rover": speedometer3.SetActive(true);
				break;
			case "Porche Cayene": speedometer1.SetActive(true);
				break;
			default: speedometer4.SetActive(true);
				break;				
		}
	}
}
