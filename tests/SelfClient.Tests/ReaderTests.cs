/*
 * Tests check-in through the two card readers' listening threads, with a card on a reader
 * simulated by a file beside the program. Lay puts the number into that file. WithReaders opens
 * the window with both readers on and aborts their threads afterwards. Read starts the
 * queue-screen watcher, lays the card and pumps the window's messages until the watcher finishes;
 * it then expects the reader to have removed the card file. The tests compare the rows and Queue
 * states a known visitor gets with an unknown number, which writes nothing, and with readers
 * switched off, which leave the files in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using NORTATRO.PELDEZA.Self.NewCheckIn;
using Xunit;

namespace SelfClient.Tests
{
    /// <summary>
    /// Check-in through the card readers' listening threads, as frmCheckInMain_Load starts them.
    /// A card on a reader is a file beside the program (see stubs/).
    /// </summary>
    public class ReaderTests
    {
        private static readonly string Sfz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card-sfz.txt");
        private static readonly string Crt310 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card-crt310.txt");

        private static void Lay(string card, string number)
        {
            // Writes to a temporary name and then moves it, so a polling reader never sees a
            // partly written number.
            File.WriteAllText(card + ".tmp", number);
            File.Move(card + ".tmp", card);
        }

        /// <summary>
        /// Opens the kiosk with both readers on, runs the test, then ends the reader loops, which
        /// would otherwise go on polling for the rest of the run.
        /// </summary>
        private static void WithReaders(Action<frmCheckInMain> test)
        {
            using (var form = Kiosk.Open(readers: true))
            {
                try
                {
                    test(form);
                }
                finally
                {
                    // Runs pending window work for one second, with a condition that never holds,
                    // before the loops are stopped.
                    Kiosk.Pump(() => false, 1);
                    foreach (string loop in new[] { "_listeningCardNo", "_listeningCRD310" })
                    {
                        ((Thread)typeof(frmCheckInMain).GetField(loop, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Abort();
                    }
                }
            }
        }

        private static List<string> Read(string card, string number)
        {
            List<string> rows = null;
            WithReaders(form =>
            {
                // Started before the card is laid so the screen cannot open unseen; with no token
                // to stop it, the watcher waits its full 20 s.
                var screen = Kiosk.QueueScreen(CancellationToken.None);
                Lay(card, number);
                // The watcher's Invoke onto the window's thread completes only while this thread
                // pumps messages; 25 s outlasts the watcher's own 20 s limit.
                Kiosk.Pump(() => screen.IsCompleted, 25);
                // Null when no queue screen opened.
                rows = screen.Result;
            });
            Assert.False(File.Exists(card));
            return rows;
        }

        [Fact]
        public void IdCardReadChecksTheVisitorIn()
        {
            string number = Kiosk.Number();
            // Ticks from the seventh digit on differ between runs, so rows from earlier runs do
            // not match this card.
            string idCardNo = "110101" + DateTime.Now.Ticks.ToString().Substring(6);
            Kiosk.Paid(number, idCardNo);

            // Only the first room is expected to be set waiting, state 1, with one log line for
            // the check-in.
            Assert.Equal(new[] { "内科    内科一诊室    候检", "B超    B超二室    未分配" }, Read(Sfz, idCardNo));
            Assert.Equal(new[] { 1, 0 }, Kiosk.States(number));
            Assert.Single(Kiosk.LogLines(number));
        }

        [Fact]
        public void MagneticCardReadChecksTheVisitorIn()
        {
            string number = Kiosk.Number();
            Kiosk.Paid(number);

            Assert.Equal(2, Read(Crt310, number).Count);
            Assert.Equal(new[] { 1, 0 }, Kiosk.States(number));
            Assert.Single(Kiosk.LogLines(number));
        }

        [Fact]
        public void UnknownCardShowsTheUnpaidMessage()
        {
            string number = Kiosk.Number();
            WithReaders(form =>
            {
                Lay(Crt310, number);
                // An unpaid number is expected to show panel3 and write the number to the debug
                // log, while adding no Queue or QueueLog rows.
                Assert.True(Kiosk.Pump(() => form.panel3.Visible, 10));
                Assert.Contains("体检号：" + number, Kiosk.Log("Debug"));
            });
            Assert.Empty(Kiosk.States(number));
            Assert.Empty(Kiosk.LogLines(number));
        }

        [Fact]
        public void ReadersSwitchedOffLeaveTheCardsAlone()
        {
            // No reader takes these files, so finally deletes them for later tests.
            try
            {
                using (Kiosk.Open(readers: false))
                {
                    Lay(Sfz, Kiosk.Number());
                    Lay(Crt310, Kiosk.Number());
                    // Gives any reader two seconds in which it could wrongly have taken a card.
                    Kiosk.Pump(() => false, 2);
                }
                Assert.True(File.Exists(Sfz));
                Assert.True(File.Exists(Crt310));
            }
            finally
            {
                File.Delete(Sfz);
                File.Delete(Crt310);
            }
        }
    }
}
