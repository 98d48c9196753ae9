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
                using (var player = new SoundPlayer(path))
                {
                    player.PlaySync();
                }
            });
        }
    }
}
