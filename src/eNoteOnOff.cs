/// <summary>
/// Names channel status bytes in two groups: the high nibble picks the group and the low nibble is
/// the channel minus one, so ON_Channel_10 is 0x80 + 9 = 0x89.
/// </summary>
public enum eNoteOnOff
{
    ON_Channel_1 = 0x80,
    ON_Channel_2 = 0x81,
    ON_Channel_3 = 0x82,
    ON_Channel_4 = 0x83,
    ON_Channel_5 = 0x84,
    ON_Channel_6 = 0x85,
    ON_Channel_7 = 0x86,
    ON_Channel_8 = 0x87,
    ON_Channel_9 = 0x88,
    ON_Channel_10 = 0x89,
    ON_Channel_11 = 0x8A,
    ON_Channel_12 = 0x8B,
    ON_Channel_13 = 0x8C,
    ON_Channel_14 = 0x8D,
    ON_Channel_15 = 0x8E,
    ON_Channel_16 = 0x8F,
    /// <summary>
    /// OFF members repeat that channel layout under high nibble 0x9, from 0x90 to 0x9F.
    /// </summary>
    OFF_Channel_1 = 0x90,
    OFF_Channel_2 = 0x91,
    OFF_Channel_3 = 0x92,
    OFF_Channel_4 = 0x93,
    OFF_Channel_5 = 0x94,
    OFF_Channel_6 = 0x95,
    OFF_Channel_7 = 0x96,
    OFF_Channel_8 = 0x97,
    OFF_Channel_9 = 0x98,
    OFF_Channel_10 = 0x99,
    OFF_Channel_11 = 0x9A,
    OFF_Channel_12 = 0x9B,
    OFF_Channel_13 = 0x9C,
    OFF_Channel_14 = 0x9D,
    OFF_Channel_15 = 0x9E,
    OFF_Channel_16 = 0x9F,
}
