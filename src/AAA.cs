/*
 * Declares a Unity component with no fields and no behaviour.
 */
using UnityEngine;

public class AAA : MonoBehaviour
{
}
