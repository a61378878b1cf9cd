/*
 * Declares Damage, a serializable MonoBehaviour with no members.
 */
using Boo.Lang;

[System.Serializable]
public class Damage : UnityEngine.MonoBehaviour
{
}
