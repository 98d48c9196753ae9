// Replacement for the maker's TGMTcs library (not served): plays a sound file (WAVE) without
// waiting for it.
using System.Media;
using System.Threading.Tasks;

namespace TGMTcs
{
    public static class TGMTsound
    {
        public static void PlaySoundAsync(string path)
        {
            Task.Run(() =>
            {
                try
                {
                    using (var player = new SoundPlayer(path))
                    {
                        player.PlaySync();
                    }
                }
                catch
                {
                    // No sound device, or a format the player does not read: the read goes on silently.
                }
            });
        }
    }
}
