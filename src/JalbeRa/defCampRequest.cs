/*
 * Int constants for camp request states (none, working, completed) and for the two update actions.
 */
using System;

namespace JalbeRa
{
	public class defCampRequestState
	{
		public const int None = 0;
		public const int Working = 1;
		public const int Completed = 2;
	}

	public class defUpdateCampRequest
	{
		public const int Action = 1;
		public const int Cancel = 2;
	}
}
