/*
 * Channel selection values in which each numbered channel's value equals its channel number.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum ChannelProxy
{
    C_Automatic      = 0,
    /// <summary>
    /// The automatic variants use 1000 and 2000, far above the largest channel number, 165, so they
    /// cannot collide with a real channel.
    /// </summary>
    C_Automatic24GHzOnly  = 1000,
    C_Automatic5GHzOnly   = 2000,

    /// <summary>
    /// Channels 1 to 11, numbered consecutively.
    /// </summary>
    C_Channel1  = 1,
    C_Channel2  = 2,
    C_Channel3  = 3,
    C_Channel4  = 4,
    C_Channel5  = 5,
    C_Channel6  = 6,
    C_Channel7  = 7,
    C_Channel8  = 8,
    C_Channel9  = 9,
    C_Channel10 = 10,
    C_Channel11 = 11,

    /// <summary>
    /// Channels 36 to 165; these are not consecutive, and each keeps its own number as its value.
    /// </summary>
    C_Channel36  = 36,
    C_Channel40  = 40,
    C_Channel44  = 44,
    C_Channel48  = 48,
    C_Channel52  = 52,
    C_Channel56  = 56,
    C_Channel60  = 60,
    C_Channel64  = 64,
    C_Channel100 = 100,
    C_Channel104 = 104,
    C_Channel108 = 108,
    C_Channel112 = 112,
    C_Channel116 = 116,
    C_Channel120 = 120,
    C_Channel124 = 124,
    C_Channel128 = 128,
    C_Channel132 = 132,
    C_Channel136 = 136,
    C_Channel140 = 140,
    C_Channel149 = 149,
    C_Channel153 = 153,
    C_Channel157 = 157,
    C_Channel161 = 161,
    C_Channel165 = 165,
}
