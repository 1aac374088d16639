/*
 * Steps the object through a list of waypoints, advancing one entry each time Event_manager.move
 * fires. Update then glides it toward that entry at the entry's speed. The four arrays are read in
 * parallel at the same index.
 */
using UnityEngine;

public class camera_movement : MonoBehaviour
{
    public Vector3[] positions;
    public Vector3[] rotations;
    public float[] Speed;
    public bool[] apply_rotations_at_start;

    int index;
    float move_speed;
    bool can_move;
    void OnEnable()
    {
        Event_manager.move += move_to_next_pos;    
    }

    void OnDisable()
    {
        Event_manager.move -= move_to_next_pos;
    }
    void Start()
    {
        // Starting at -1 means the first move event advances to entry 0.
        index = -1;

    }

    void move_to_next_pos()
    {
        index++;
        move_speed = Speed[index];
        if (apply_rotations_at_start[index])
        {
            transform.eulerAngles = rotations[index];
        }
        can_move = true;
       
    }
    // Update is called once per frame
    void Update()
    {
        if (can_move)
        {
            // Once within 0.5 units, the object snaps onto the target and stops until the next
            // event.
            if (Vector3.Distance(transform.position,positions[index]) > 0.5f)
            {
                transform.position = Vector3.MoveTowards(transform.position, positions[index], move_speed * Time.deltaTime);
            }
            else
            {
                transform.position = positions[index];
                if (!apply_rotations_at_start[index])
                {
                    transform.eulerAngles = rotations[index];
                }
                can_move = false;
            }
        }
    }
}
