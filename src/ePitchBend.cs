/*
 * Maps each channel to its pitch bend status byte, 0xE0 plus the channel minus one.
 */
using System.ComponentModel;

[DefaultValue(ePitchBend.Undefined)]
public enum ePitchBend
{
    /// <summary>
    /// Minus one lies outside the byte range, so it matches no channel.
    /// </summary>
    Undefined = -1,
    Channel_1 = 0xE0,
    Channel_2 = 0xE1,
    Channel_3 = 0xE2,
    Channel_4 = 0xE3,
    Channel_5 = 0xE4,
    Channel_6 = 0xE5,
    Channel_7 = 0xE6,
    Channel_8 = 0xE7,
    Channel_9 = 0xE8,
    Channel_10 = 0xE9,
    Channel_11 = 0xEA,
    Channel_12 = 0xEB,
    Channel_13 = 0xEC,
    Channel_14 = 0xED,
    Channel_15 = 0xEE,
    Channel_16 = 0xEF,
}
