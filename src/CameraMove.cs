/*
 * An empty MonoBehaviour, with no fields or message methods to run.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour {

}
