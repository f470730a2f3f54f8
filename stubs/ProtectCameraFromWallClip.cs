// Stand-in for the engine's standard camera asset ProtectCameraFromWallClip: a plain component,
// only its `enabled` is used.
public class ProtectCameraFromWallClip : UnityEngine.MonoBehaviour
{
}
