/*
 * Maps each channel to its polyphonic key pressure status byte, 0xA0 plus the channel minus one,
 * so Channel_3 is 0xA2.
 */
using System.ComponentModel;

/// <summary>
/// Undefined, not the first channel, is the declared default.
/// </summary>
[DefaultValue(ePolyphonicKeyPressure.Undefined)]
public enum ePolyphonicKeyPressure
{
    Undefined = -1,
    Channel_1 = 0xA0,
    Channel_2 = 0xA1,
    Channel_3 = 0xA2,
    Channel_4 = 0xA3,
    Channel_5 = 0xA4,
    Channel_6 = 0xA5,
    Channel_7 = 0xA6,
    Channel_8 = 0xA7,
    Channel_9 = 0xA8,
    Channel_10 = 0xA9,
    Channel_11 = 0xAA,
    Channel_12 = 0xAB,
    Channel_13 = 0xAC,
    Channel_14 = 0xAD,
    Channel_15 = 0xAE,
    Channel_16 = 0xAF,
}
