using System.Media;

namespace AldaLia.SndButton
{
    /// <summary>
    /// The click sound of a dialog's buttons, as a component the designer can hold.
    /// </summary>
    public class SndButton : SoundPlayer
    {
    }
}
