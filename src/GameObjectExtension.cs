using UnityEngine;

public static class GameObjectExtension
{
    // true: the object gets a rigid body (a falling one) unless it has one; false: it loses it.
    public static void SetRigidBody(GameObject go, bool value)
    {
        Rigidbody rb = go.GetComponent<Rigidbody>();

        if (value && rb == null)
            go.AddComponent<Rigidbody>();
        else if (!value && rb != null)
            Object.Destroy(rb);
    }

    // The direct child of that name (or path "a/b"), null if none.
    public static GameObject GetChildWithName(this GameObject go, string name)
    {
        Transform child = go.transform.Find(name);

        return child != null ? child.gameObject : null;
    }

    // Adds a child object of that name holding a new T, and returns the T.
    public static T AddChildWithComponents<T>(this GameObject go, string name) where T : Component, new()
    {
        GameObject child = new GameObject(name);

        child.transform.parent = go.transform;

        return child.AddComponent<T>();
    }
}
