// A plain stand-in for the XamChart chart control, which no registry serves. It is a renderer,
// so it draws nothing: it holds only what the program uses, and Refresh reads each series' data.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/Chart", "Infragistics.Windows.Chart")]

namespace Infragistics.Windows.Chart {
	public enum ChartType { Line }

	public class Caption {
		public string Text { get; set; }
	}

	public class Series {
		public ChartType ChartType { get; set; }
		public string DataMapping { get; set; }
		public object DataSource { get; set; }
	}

	public class XamChart : Control {
		private readonly Collection<Series> series = new Collection<Series>();

		public Caption Caption { get; set; }

		public Collection<Series> Series {
			get { return this.series; }
		}

		// A chart reads every point of its series when it redraws.
		public void Refresh() {
			foreach (Series s in this.series) {
				IEnumerable points = s.DataSource as IEnumerable;
				if (points != null) {
					foreach (object point in points) {
					}
				}
			}
		}
	}
}
