// The Unity player's part: builds the scene, sends the scripts their messages and feeds them moves and taps.
using UnityEngine;

camera_movement camera = new()
{
    positions = [new(0, 0, 10), new(10, 0, 10)],
    rotations = [new(0, 90, 0), new(0, 180, 0)],
    Speed = [5, 10],
    apply_rotations_at_start = [true, false]
};
Animator animator = new();
// Being the only child, it is what the stub's GetComponentInChildren<Animator> returns.
OnMouseDownclass model = new() { children = [animator], particles = new(), source = new() };
// OnEnable precedes Start, as in Unity.
camera.SendMessage("OnEnable");
camera.SendMessage("Start");
model.SendMessage("Start");
Time.deltaTime = 0.1f;
foreach (string command in args)
{
    if (command == "move")
    {
        // The event is static, so any new instance raises it; with no subscriber nothing happens.
        new Event_manager().move_camera();
        // At the 0.1 s deltaTime, 100 frames simulate 10 seconds.
        for (int frame = 0; frame < 100; frame++)
        {
            camera.SendMessage("Update");
        }
        System.Console.WriteLine($"camera at {camera.transform.position}, turned {camera.transform.eulerAngles}");
    }
    if (command == "tap")
    {
        model.SendMessage("OnMouseDown");
        // The stub Animator throws if random_anim was never set.
        System.Console.WriteLine($"animation {animator.GetInteger("random_anim")}, particles {model.particles.activeSelf}, sound {model.source.isPlaying}");
    }
}
camera.SendMessage("OnDisable");
