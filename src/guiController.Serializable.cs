using UnityEngine;
using Boo.Lang;

/// <summary>
/// Holds no members; attaching it adds nothing to the object.
/// </summary>
[System.Serializable]
public partial class guiController : UnityEngine.MonoBehaviour
{
}
