using UnityEngine;

/// <summary>
/// 쪼갤 수 있는 메쉬 인터페이스
/// </summary>
public interface IHull
{
    bool IsEmpty { get; }

    Mesh GetMesh();

    /// <summary>
    /// The plane point and normal are given in the mesh's local space. fillCut chooses whether the
    /// cut faces get capped.
    /// </summary>
    void Split(Vector3 localPointOnPlane, Vector3 localPlaneNormal, bool fillCut, UvMapper uvMapper, out IHull resultA, out IHull resultB);
}
