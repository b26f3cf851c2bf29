/*
 * Declares global enums used as numeric codes for connection type and status, MUX and camera
 * numbering, monitor and window placement, volume state, and image-list positions.
 */
using System.Windows.Forms;

/// <summary>
/// Starts at 1, so the default zero value of this enum is not a named member.
/// </summary>
public enum LANSAVEX_enum_ConnectionType
{
    AD = 1,
    Basic = 2,
    Current = 3
}

public enum LANSAVEX_enum_Status
{
    /// <summary>
    /// Disconnected is zero, so an uninitialized status reads as disconnected.
    /// </summary>
    Status_Disconnected = 0,
    Status_Connected = 1,
    Status_InConnection = 2
}

public enum LANSAVEX_enum_MUX
{
    MUX1 = 1,
    MUX2 = 2,
    MUX3 = 3,
    MUX4 = 4
}

public enum LANSAVEX_enum_ID_Camera
{
    /// <summary>
    /// Each value equals the number in its name, from 1 to 16.
    /// </summary>
    ID_1 = 1,
    ID_2 = 2,
    ID_3 = 3,
    ID_4 = 4,
    ID_5 = 5,
    ID_6 = 6,
    ID_7 = 7,
    ID_8 = 8,
    ID_9 = 9,
    ID_10 = 10,
    ID_11 = 11,
    ID_12 = 12,
    ID_13 = 13,
    ID_14 = 14,
    ID_15 = 15,
    ID_16 = 16
}

public enum LANSAVEX_enum_WindowsMonitor
{
    /// <summary>
    /// Monitor values are zero-based: local is 0 and fourth is 3.
    /// </summary>
    local = 0,
    second = 1,
    third = 2,
    fourth = 3
}

public enum LANSAVEX_enum_WindowsPosition
{
    center = 0,
    upperRight = 1,
    upperLeft = 2,
    bottomRight = 3,
    bottomLeft = 4
}

public enum LANSAVEX_enum_ImageVolume
{
    volume = 0,
    mute = 1
}

public enum LANSAVEX_enum_ListImageMUX
{
    /// <summary>
    /// Values run without gaps from 0 to 33, so inserting a member would shift every later value.
    /// </summary>
    I_M1 = 0,
    I_M2 = 1,
    I_M3 = 2,
    I_M4 = 3,
    I_M11 = 4,
    I_M211 = 5,
    I_M212 = 6,
    I_M221 = 7,
    I_M222 = 8,
    I_M311 = 9,
    I_M312 = 10,
    I_M313 = 11,
    I_M321 = 12,
    I_M322 = 13,
    I_M323 = 14,
    I_M331 = 15,
    I_M332 = 16,
    I_M333 = 17,
    I_M411 = 18,
    I_M412 = 19,
    I_M413 = 20,
    I_M414 = 21,
    I_M421 = 22,
    I_M422 = 23,
    I_M423 = 24,
    I_M424 = 25,
    I_M431 = 26,
    I_M432 = 27,
    I_M433 = 28,
    I_M434 = 29,
    I_M441 = 30,
    I_M442 = 31,
    I_M443 = 32,
    I_M444 = 33
}

public enum LANSAVEX_enum_ListImageTree
{
    Folder = 0,
    Camera = 1
}

public enum LANSAVEX_enum_ListImageAlarmed
{
    I_AX = 0,
    I_AXselected = 1
}
