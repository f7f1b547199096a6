/// <summary>
/// Each value is the velocity byte it names.
/// </summary>
public enum eVelocity
{
    e0 = 0,
    e100 = 100,
    e127 = 127,
}
