// Stand-in for PowerShell's PipelineReader: reads what a pipeline wrote to one of its streams.
using System.Collections.ObjectModel;

namespace System.Management.Automation.Runspaces
{
	public class PipelineReader<T>
	{
		private readonly Collection<T> items;

		internal PipelineReader(Collection<T> items)
		{
			this.items = items;
		}

		public int Count
		{
			get { return items.Count; }
		}

		public Collection<T> ReadToEnd()
		{
			return new Collection<T>(new System.Collections.Generic.List<T>(items));
		}
	}
}
