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
}
