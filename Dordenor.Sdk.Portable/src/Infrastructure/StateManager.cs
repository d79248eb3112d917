using System;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Portable.Infrastructure
{
	/// <summary>
	/// Whether the app sleeps, and the one action waiting for resume: setting either pending action
	/// replaces whatever was waiting before.
	/// </summary>
	public static class StateManager
	{
		private static Action onResumeAction;
		private static Func<Task> onResumeActionAsync;

		public static bool IsSleeping { get; set; }

		public static Action OnResumeAction
		{
			get => onResumeAction;
			set
			{
				onResumeAction = value;
				onResumeActionAsync = null;
			}
		}

		public static Func<Task> OnResumeActionAsync
		{
			get => onResumeActionAsync;
			set
			{
				onResumeActionAsync = value;
				onResumeAction = null;
			}
		}

		public static void InitStateManager()
		{
			IsSleeping = false;
			onResumeAction = null;
			onResumeActionAsync = null;
		}

		/// <summary>
		/// Marks the app awake and runs the pending action, if any, once.
		/// </summary>
		public static async Task ResumeAsync()
		{
			IsSleeping = false;
			Action action = onResumeAction;
			Func<Task> asyncAction = onResumeActionAsync;
			onResumeAction = null;
			onResumeActionAsync = null;
			action?.Invoke();
			if (asyncAction != null) await asyncAction();
		}
	}
}
