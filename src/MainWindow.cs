namespace Xam_Graph {
	using System;
	using System.Windows;
	using System.Windows.Threading;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using Infragistics.Windows.Chart;


	public partial class MainWindow : System.Windows.Window {
		private DispatcherTimer dTimer;
		private int nMethodExecutionCount;
		private System.Random random;

		/// <summary>
		/// Holds one refresh rate per tick for the whole run and is never trimmed, so the low,
		/// average and high figures cover every redraw so far.
		/// </summary>
		private List<double> lstRefreshRates = new List<double>();

		public MainWindow() {
			InitializeComponent();

			dTimer = new DispatcherTimer();
			// A 1 ms interval asks for ticks as fast as possible. Ticks run on the UI thread one
			// at a time, so the real rate is limited by how long each redraw takes.
			dTimer.Interval = new TimeSpan(0, 0, 0, 0, 1);
			dTimer.Tick += dTimer_Tick;

			this.Loaded += new System.Windows.RoutedEventHandler(MainWindow_Loaded);
		}

		private void MainWindow_Loaded(object sender, System.Windows.RoutedEventArgs e) {
			this.xamChart1.Caption = new Caption() { Text = "xamChart Rendering Speed Demo" };
			this.dTimer.Start();
		}

		private void dTimer_Tick(object sender, EventArgs e) {
			this.nMethodExecutionCount++;

			// Capture the start time of the method execution so we know
			// how long this method takes to execute.
			System.Diagnostics.Stopwatch swExecution = System.Diagnostics.Stopwatch.StartNew();

			// Set the first series to null, then back to PopulateData() in
			// order to make XamChart should refresh the data (in addition
			// to the call to XamChart.Refresh() below)
			this.xamChart1.Series[0].DataSource = null;
			// The assigned sequence is lazy, so no points are created on this line. They are
			// produced only when the sequence is enumerated.
			this.xamChart1.Series[0].DataSource = this.PopulateData();
			this.xamChart1.Refresh();

			// Calculate the execution time.
			TimeSpan t = swExecution.Elapsed;

			// Calculate the frequency of the refresh/window update.
			double dRefreshRate = Math.Round(1000d / t.TotalMilliseconds, 2);

			// Update the method execution time text block
			string strFormat = "Method Execution Time:\t{0} ticks\t{1} milliseconds\t{2}Hz (refreshes per second)";
			this.txtblkMethodExecutionTime.Text = String.Format(strFormat, t.Ticks, t.TotalMilliseconds, dRefreshRate);

			// Add the current refresh rate to the list of refresh rates for
			// statistics.
			this.lstRefreshRates.Add(dRefreshRate);

			// The list cannot be empty here because the current rate was just added, so Min,
			// Average and Max always have data.
			strFormat = "Method Execution Time:\tLow: {0}Hz\tAverage: {1}Hz\tHigh: {2}Hz";
			this.txtblkMethodExecutionStatistics.Text = String.Format(strFormat,
				Math.Round(lstRefreshRates.Min(), 2),
				Math.Round(lstRefreshRates.Average(), 2),
				Math.Round(lstRefreshRates.Max(), 2));

			// Update the method execution count text block
			strFormat = "Method Execution Count:\t{0}";
			this.txtblkMethodExecutionCount.Text = String.Format(strFormat, this.nMethodExecutionCount);
		}

		// 1000 plots for amplitudes between 0 and 1.
		private IEnumerable<Frequency> PopulateData() {
			// A new Random is made on each enumeration, so every pass yields a fresh set of 1000
			// values in the range [0, 1).
			this.random = new Random();
			for (int i = 0; i < 1000; i++) {
				yield return new Frequency {
					Value = this.random.NextDouble()
				};
			}
		}

	}

	public class FrequencyDataModel : ObservableCollection<Frequency> {
		private DispatcherTimer dTimer = new DispatcherTimer();
		Random random;

		public FrequencyDataModel() {
			dTimer.Interval = new TimeSpan(0, 0, 0, 0, 1);
			dTimer.Tick += dTimer_Tick;
			dTimer.Start();

			PopulateData();
		}

		private void dTimer_Tick(object sender, EventArgs e) {
			// Each tick swaps out the whole collection, so it keeps exactly 1000 points after
			// every refill.
			this.Clear();
			PopulateData();
		}

		// 1000 plots for amplitudes between 0 and 1.
		private void PopulateData() {
			// The constructor fills the collection once, so it holds 1000 points before any tick.
			this.random = new Random();
			for (int i = 0; i < 1000; i++) {
				this.Add(new Frequency {
					Value = this.random.NextDouble(),
					Label = ""
				});
			}
		}

	}

	/// <summary>
	/// Label is left empty here, while the chart series maps only Value.
	/// </summary>
	public class Frequency {
		public double Value { get; set; }
		public string Label { get; set; }
	}

}
