using Boo.Lang;

/// <summary>
/// Holds no members; attaching it adds nothing to the object.
/// </summary>
[System.Serializable]
public partial class PlaneBehavior : UnityEngine.MonoBehaviour
{
}
