/*
 * Awake publishes this component as T's static Instance; a later Awake replaces it.
 */
using UnityEngine;

public class SingeltonBase<T> : MonoBehaviour where T : SingeltonBase<T>
{
    public static T Instance;

    protected void Awake()
    {
        Instance = (T)this;
    }
}
