namespace qualaZo {
	internal partial class ScheduleSettings
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ScheduleSettings()
		{
			// The constructor does nothing besides this call; the fields keep their default of
			// null until a setter runs, so every property reads null on a new instance.
			S7IxhqPkyluoCoWMUX(this);
		}

		/// <summary>
		/// Each property is a plain get/set over its own private field, with no checks: null, empty
		/// and duplicate values are stored and returned exactly as given.
		/// </summary>
		internal string Title
		{
			// NoInlining keeps each accessor a separate call at run time; it has no effect on what
			// is stored or returned.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.title;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.title = value;
			}
		}

		internal string ProgramName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.programName;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.programName = value;
			}
		}

		internal string ProgramFolder
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.programFolder;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.programFolder = value;
			}
		}

		/// <summary>
		/// Schedule and NextRunKey are held as strings, so nothing here checks their format;
		/// whatever text is set is passed on unparsed.
		/// </summary>
		internal string Schedule
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.schedule;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.schedule = value;
			}
		}

		internal string NextRunKey
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.nextRunKey;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.nextRunKey = value;
			}
		}

		internal string LastRun
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.lastRun;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.lastRun = value;
			}
		}

		internal string NextRun
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.nextRun;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.nextRun = value;
			}
		}

		/// <summary>
		/// Status is only stored here; this class never changes it by itself.
		/// </summary>
		internal string Status
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.status;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.status = value;
			}
		}

		/// <summary>
		/// The fields are reached only through the properties above.
		/// </summary>
		private string title;

		private string programName;

		private string programFolder;

		private string schedule;

		private string nextRunKey;

		private string lastRun;

		private string nextRun;

		private string status;
	}
}
