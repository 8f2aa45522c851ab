/// <summary>
/// A tile index on the field grid. A value type with value equality, so it works as a key and
/// with List.Contains.
/// </summary>
public struct IntVector2
{
    public int x;
    public int y;

    public IntVector2( int _x, int _y )
    {
        x = _x;
        y = _y;
    }

    public override bool Equals( object _obj )
    {
        return _obj is IntVector2 && this == (IntVector2)_obj;
    }

    public override int GetHashCode()
    {
        return x * 397 ^ y;
    }

    public static bool operator ==( IntVector2 _a, IntVector2 _b )
    {
        return _a.x == _b.x && _a.y == _b.y;
    }

    public static bool operator !=( IntVector2 _a, IntVector2 _b )
    {
        return !(_a == _b);
    }

    public static IntVector2 zero()
    {
        return new IntVector2(0, 0);
    }

    /// <summary>
    /// Steps between the tiles when a step may go diagonally: the larger of the two axis gaps.
    /// </summary>
    public static int Distance( IntVector2 _a, IntVector2 _b )
    {
        return System.Math.Max(System.Math.Abs(_a.x - _b.x), System.Math.Abs(_a.y - _b.y));
    }

    /// <summary>
    /// Steps between the tiles along the axes only: the sum of the two axis gaps.
    /// </summary>
    public static int DistanceCross( IntVector2 _a, IntVector2 _b )
    {
        return System.Math.Abs(_a.x - _b.x) + System.Math.Abs(_a.y - _b.y);
    }
}
