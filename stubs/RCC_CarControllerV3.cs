// Stand-in for the car physics asset's controller: GUIManager only turns it on when a level starts.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour {
}
