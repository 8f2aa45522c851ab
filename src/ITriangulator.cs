using UnityEngine;

/// <summary>
/// Fill takes no input, so an implementation must receive the outline to fill some other way. All
/// outputs are flat index arrays.
/// </summary>
public interface ITriangulator
{
    //Return the set of edges, the triangles and the triangle edges.
    void Fill(out int[] newEdges, out int[] newTriangles, out int[] newTriangleEdges);
}
