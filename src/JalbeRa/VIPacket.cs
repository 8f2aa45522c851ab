/*
 * Base for packets that expose named columns through a string-keyed indexer.
 */
using System.Collections.Generic;

namespace JalbeRa
{
	public abstract class VIPacket
	{
		protected VIPacket()
		{
		}

		public abstract List<string> GetColumnList();

		public abstract object this[ string index ]
		{
			get;
			set;
		}
	}
}
