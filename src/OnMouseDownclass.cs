using UnityEngine;

public class OnMouseDownclass : MonoBehaviour
{
    Animator anim;
    public GameObject particles;
    public AudioSource source;
    
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponentInChildren<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnMouseDown()
    {
        if(anim != null)
        {
            // Switching the particles off and on again restarts the effect on each tap.
            particles.SetActive(false);
            // Integer range excludes 8, giving 0 to 7.
            anim.SetInteger("random_anim", Random.Range(0, 8));
            particles.SetActive(true);

            if(source != null)
            {
                source.Play();
            }
        }
        
    }
}
