/*
 * Checks that a new FrequencyDataModel yields 1000 values in [0, 1) and, once the thread's
 * dispatcher has run for a while, yields 1000 values that differ from the first set.
 */
namespace Xam_Graph.Tests {
	using System;
	using System.Linq;
	using System.Windows.Threading;
	using Xunit;

	public class FrequencyDataModelTests {
		[Fact]
		public void RefillsWithNewPointsOnItsOwnTimer() {
			FrequencyDataModel model = new FrequencyDataModel();
			double[] before = model.Select(f => f.Value).ToArray();
			Assert.Equal(1000, before.Length);
			Assert.All(before, v => Assert.True(v >= 0d && v < 1d));

			// Run the dispatcher for 200 ms, well past the model's 1 ms tick.
			DispatcherFrame frame = new DispatcherFrame();
			DispatcherTimer stop = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(200) };
			// Clearing Continue makes PushFrame return after one 200 ms tick, so the test resumes
			// instead of blocking.
			stop.Tick += delegate { stop.Stop(); frame.Continue = false; };
			stop.Start();
			Dispatcher.PushFrame(frame);

			double[] after = model.Select(f => f.Value).ToArray();
			Assert.Equal(1000, after.Length);
			// Arrays compare element by element, so at least one value must change.
			Assert.NotEqual(before, after);
		}
	}
}
