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

		internal string Folder
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.folder;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.folder = value;
			}
		}

		internal string Mode
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.mode;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.mode = value;
			}
		}

		/// <summary>
		/// Interval and StartTime are held as strings, so nothing here checks their format;
		/// whatever text is set is passed on unparsed.
		/// </summary>
		internal string Interval
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.interval;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.interval = value;
			}
		}

		internal string StartTime
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.startTime;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.startTime = value;
			}
		}

		internal string Owner
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.owner;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.owner = value;
			}
		}

		internal string Target
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.target;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.target = value;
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

		private string folder;

		private string mode;

		private string interval;

		private string startTime;

		private string owner;

		private string target;

		private string status;
	}
}
