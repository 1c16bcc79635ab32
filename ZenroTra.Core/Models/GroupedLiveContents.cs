/*
 * An observable collection of live content cell models that also carries a Header string.
 */
using System.Collections.ObjectModel;

namespace ZenroTra.Core.Models
{
	public class GroupedLiveContents : ObservableCollection<LiveContentsViewCellModel>
	{
		public string Header { get; set; }
	}
}
