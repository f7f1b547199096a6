/*
 * Maps each channel to its program change status byte; Channel_12 is 0xC0 + 11 = 0xCB.
 */
using System.ComponentModel;

[DefaultValue(eProgramChange.Undefined)]
public enum eProgramChange
{
    /// <summary>
    /// Minus one keeps the unset case apart from every status byte.
    /// </summary>
    Undefined = -1,
    Channel_1 = 0xC0,
    Channel_2 = 0xC1,
    Channel_3 = 0xC2,
    Channel_4 = 0xC3,
    Channel_5 = 0xC4,
    Channel_6 = 0xC5,
    Channel_7 = 0xC6,
    Channel_8 = 0xC7,
    Channel_9 = 0xC8,
    Channel_10 = 0xC9,
    Channel_11 = 0xCA,
    Channel_12 = 0xCB,
    Channel_13 = 0xCC,
    Channel_14 = 0xCD,
    Channel_15 = 0xCE,
    Channel_16 = 0xCF,
}
