/*
 * A plain class with no members; it is not a MonoBehaviour.
 */
using UnityEngine;

public class UtilsMath
{
}
