using UnityEngine;
using System;

/**
* @object 기본 보이드 메쉬 원형
* @restion 이 클래스는 메쉬를 조작할수없다
*/
public abstract class AbstractHull : MonoBehaviour, IHull
{
    [SerializeField]
    //레이어 마스크를 선언하여 분리될 떄 커팅된 면을 특정 마테리얼로 바꿔줄 수 있는 기능
    protected int outerLayerMask;

    public bool IsOuterLayerMask(int target)
    {
        // Bitwise overlap test.
        return ((target & outerLayerMask) > 0);
    }

    /// <summary>
    /// Whether or not this represents an empty mesh.
    /// </summary>
    public bool IsEmpty { get; protected set; }

    public abstract Mesh GetMesh();

    /// <summary>
    /// //메쉬를 Plane 기준으로  쪼개는 함수
    /// </summary>
    public virtual void Split(Vector3 pointOnPlane, Vector3 planeNormal, bool addCaps, UvMapper uvMapper, out IHull resultA, out IHull resultB)
    {
        // The base shape refuses to split. Subclasses that can be cut must override this without
        // calling base.
        throw new MeshCutException("This shape cannot be split.");        
    }
}

/// <summary>
/// Thrown when an exception occurs during the mesh-cutting process.
/// </summary>
public class MeshCutException : Exception
{

    public MeshCutException(String message)
        : base(message)
    { }
}
