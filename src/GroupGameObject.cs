/*
 * Holds an inspector-set array of related GameObjects and has no behavior.
 */
using UnityEngine;

public class GroupGameObject : MonoBehaviour
{
    public GameObject[] relationObjects;
}
