/*
 * Shows call statistics in two list views, refreshed once a second from the provider, and can save
 * the current snapshot as text. On Load it registers the window handle as a source, loads at once
 * and starts the timer. On close it disposes the timer and unregisters the same value. Whenever
 * the provider reports no statistics, an empty MediaCallInfo is shown instead of calling
 * LoadCallStatistics.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DraveVan.Models;
using DraveVan.Properties;
using DraveVan.ViewModels;

namespace DraveVan.Views {
    internal class CallStatisticsDialog : DialogForm {
        private readonly ICallStatisticsProvider provider;
        private readonly ListView audioVideo = Table(CallStatisticsViewModel.AudioVideoHeader);
        private readonly ListView sendRecv = Table(CallStatisticsViewModel.SendRecvHeader);
        private readonly Timer timer = new Timer { Interval = 1000 };
        private CallStatisticsViewModel statistics;

        public CallStatisticsDialog(ICallStatisticsProvider provider) : base(Resources.Title_CallStats) {
            this.provider = provider;
            Add(audioVideo);
            Add(sendRecv);
            AddButton(Resources.CallStats_SaveStatistics, delegate { Save(); });
            CancelButton = AddButton(Resources.CallStats_Close, delegate { Close(); });
            timer.Tick += delegate { LoadStatistics(); };
            // Both handlers capture this variable, so UnregSource gets exactly the value RegSource
            // got; it stays 0 if the form closes without having loaded.
            long source = 0;
            Load += delegate {
                source = Handle.ToInt64();
                provider.RegSource(source);
                LoadStatistics();
                timer.Start();
            };
            FormClosed += delegate {
                timer.Dispose();
                provider.UnregSource(source);
            };
        }

        private static ListView Table(string[] header) {
            ListView table = new ListView { View = View.Details, Size = new Size(540, 170) };
            foreach (string column in header) {
                // The first column holds the row labels and is twice as wide as each value column.
                table.Columns.Add(column, table.Columns.Count == 0 ? 210 : 105);
            }
            return table;
        }

        private static void Fill(ListView table, List<string[]> rows) {
            // Clearing first makes every tick replace the rows instead of appending another copy.
            table.Items.Clear();
            table.Items.AddRange(rows.ConvertAll(row => new ListViewItem(row)).ToArray());
        }

        private void LoadStatistics() {
            statistics = new CallStatisticsViewModel(provider.IsCallStatisticsAvailable() ? provider.LoadCallStatistics() : MediaCallInfo.CreateEmpty());
            Fill(audioVideo, statistics.AudioVideoRows);
            Fill(sendRecv, statistics.SendRecvRows);
        }

        private void Save() {
            using (SaveFileDialog dialog = new SaveFileDialog { DefaultExt = "txt" }) {
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    // Writes the snapshot from the latest refresh, not a new load, so the file can
                    // trail the provider by up to one timer interval.
                    File.WriteAllText(dialog.FileName, statistics.Text);
                }
            }
        }
    }
}
