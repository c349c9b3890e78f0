using UnityEngine;

public class Door : MonoBehaviour {

    /// <summary>
    /// The door light, switched by the player's button. While it is on, Osel keeps away.
    /// </summary>
    public bool LightBool;
    /// <summary>
    /// The closed door, switched by the player's button. While it is closed, Mihale keeps away.
    /// </summary>
    public bool DoorBool;
}
