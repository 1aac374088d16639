using UnityEngine;

public class Event_manager : MonoBehaviour
{
    public static event System.Action move;

    // Called by the scene's UI button.
    public void move_camera()
    {
        move?.Invoke();
    }
}
