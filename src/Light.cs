using UnityEngine;

public class Light : MonoBehaviour {

    /// <summary>
    /// The room lights, switched by the player's buttons. LightBoolB is the back light, which keeps
    /// Suck away.
    /// </summary>
    public bool LightBool;
    public bool LightBoolR;
    public bool LightBoolB;
}
