/*
 * Makes an object blow apart when something hits it. Start splits the children into the "Gfx"
 * model and the particles. The first collision while enabled plays a sound through GameSounds and
 * stamps the racing time. Update then spreads the particles out for three seconds, after which it
 * destroys them and the model and disables itself. OnRestart clears the exploded flag and
 * reactivates the object.
 */
using UnityEngine;
using System.Collections.Generic;

public class ExplosiveObject : MonoBehaviour
{
    protected List<GameObject> particles;
    protected GameObject gfx;
    protected float explosionTimer = 0f;
    protected bool exploded = false;

    private void Start()
    {
        // The child "Gfx" is the object's model; every other child is one of its particles.
        gfx = gameObject.GetChildWithName("Gfx");
        particles = new List<GameObject>();

        for (int i = 0, ic = transform.childCount; i < ic; ++i)
            if (transform.GetChild(i).gameObject != gfx)
                particles.Add(transform.GetChild(i).gameObject);
    }

    private void OnCollisionEnter(Collision collision)
    {
        // exploded is set on every collision, but the sound and the start time are only taken on
        // the first hit while enabled.
        if (enabled && !exploded)
        {
            GameSounds.Instance.ExplosiveObjectHitted(gameObject);

            explosionTimer = TimeExt.RacingTime;
        }

        exploded = true;
    }

    void Update()
    {
        if (enabled)
        {
            if (exploded)
            {
                GameObjectExtension.SetRigidBody(gfx, true);

                float deltaTime = TimeExt.RacingTime - explosionTimer;

                if (deltaTime > 3f)
                {
                    foreach (GameObject go in particles)
                        Destroy(go);

                    Destroy(gfx);

                    enabled = false;
                }
                else
                    for (int i = 0, ic = particles.Count; i < ic; ++i)
                    {
                        // Particle i climbs to 8*(count-i) over the first second and moves forward
                        // to 6*(count-i) over two seconds, so earlier particles go farther. With 3
                        // particles at 0.5 s, particle 0 sits at y = 0.5*8*3 = 12 and z = 0.25*6*3
                        // = 4.5.
                        float maxY = 8, maxZ = 6;

                        float normalizeY = Mathf.Min(deltaTime / 1, 1);
                        float normalizeZ = Mathf.Min(deltaTime / 2, 1);

                        GameObject go = particles[i];

                        Vector3 lpos = go.transform.localPosition;

                        lpos.y = normalizeY * maxY * (particles.Count - i);
                        lpos.z = normalizeZ * maxZ * (particles.Count - i);

                        go.transform.localPosition = lpos;
                    }
            }
        }
    }
    public void OnRestart()
    {
        exploded = false;

        gameObject.SetActive(true);
    }
}
