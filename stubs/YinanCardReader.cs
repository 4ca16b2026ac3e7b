// Stand-in for the ID-card reader and its vendor library: these machines have no such device. A card
// laid on the reader is the file card-sfz.txt in the program's folder, holding an ID-card number; a read
// returns its trimmed text once and deletes the file (the card is taken away).
using System;
using System.IO;

namespace NORTATRO.PELDEZA.Drive.Dev.sfz_sz
{
    public class YinanCardReader
    {
        public struct PERSONINFOW
        {
            public string cardId;
        }

        public void ReadCard(ref PERSONINFOW info, ref string pathPic, int port)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card-sfz.txt");
            if (File.Exists(file))
            {
                info.cardId = File.ReadAllText(file).Trim();
                File.Delete(file);
            }
        }
    }
}
