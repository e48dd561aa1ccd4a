/// <summary>
/// Normal is zero and every other value is its own bit, so values can be OR-combined.
/// </summary>
public enum InputDataType
{
    Normal = 0,
    SpecialPower = 1 << 0,
    Bomb = 1 << 1,
    Fever = 1 << 2,
    Invert = 1 << 3,
}
