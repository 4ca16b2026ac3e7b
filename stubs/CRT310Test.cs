// Stand-in for the CRT310 magnetic-card reader and its vendor library: these machines have no such
// device. A card laid on the reader is the file card-crt310.txt in the program's folder, holding a card
// number; a read returns its trimmed text once and deletes the file. With no file it returns "".
using System;
using System.IO;

namespace NORTATRO.PELDEZA.Drive.Dev.CRT310
{
    public class CRT310Test
    {
        public string ReadCard()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card-crt310.txt");
            if (!File.Exists(file))
            {
                return string.Empty;
            }
            string cardId = File.ReadAllText(file).Trim();
            File.Delete(file);
            return cardId;
        }
    }
}
