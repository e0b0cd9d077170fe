/*
 * When OnFireRingEnter arrives while enabled and the checkpoint manager is not in create mode, it
 * shows the "FireRing" child found in Start and reports this object to CheckPointManager as a
 * checkpoint entry.
 */
using UnityEngine;

public class FireRingEvents : MonoBehaviour
{
    protected Rigidbody rb;

    protected GameObject fireRingGO;

    private void Awake()
    {
        rb = GetComponent<Rigidbody>();
    }

    private void Start()
    {
        fireRingGO = gameObject.GetChildWithName("FireRing");
    }

    public void OnFireRingEnter()
    {
        if (enabled && !CheckPointManager.Instance.InCreate)
        {
            if (!fireRingGO.activeSelf)
            {
                fireRingGO.SetActive(true);
            }

            CheckPointManager.Instance.CheckPointPlayerEnter(gameObject);
        }
    }
}
