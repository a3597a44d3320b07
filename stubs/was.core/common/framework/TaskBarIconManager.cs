// Replaces a library of the maker that cannot be had: the progress shown on the taskbar button.
using System.Windows.Shell;

namespace was.core.common.framework
{
    /// <summary>Sets the progress of the window's taskbar button.</summary>
    public static class TaskBarIconManager
    {
        private static TaskbarItemInfo taskbarItemInfo;

        /// <param name="taskbarItemInfo">The main window's taskbar item.</param>
        public static void Initialize(TaskbarItemInfo taskbarItemInfo)
        {
            TaskBarIconManager.taskbarItemInfo = taskbarItemInfo;
        }

        /// <summary>Removes any progress from the taskbar button.</summary>
        public static void ClearAllProgress()
        {
            if (taskbarItemInfo != null)
            {
                taskbarItemInfo.ProgressState = TaskbarItemProgressState.None;
                taskbarItemInfo.ProgressValue = 0;
            }
        }
    }
}
