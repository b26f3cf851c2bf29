/// <summary>
/// Declares log-entry categories and playback commands; in commandPlayBack the default zero value
/// is none.
/// </summary>
public enum enumImageLOG
{
    Info,
    Event,
    Error,
    Attention,
    Load,
    Save,
    Command
}

namespace LANSAVEX
{
    public enum commandPlayBack
    {
        none,
        Start,
        End,
        Reverse,
        Stop,
        Forward,
        NextSequence,
        PrevSequence,
        PreviousFrame,
        NextFrame
    }
}
