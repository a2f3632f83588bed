/*
 * Wraps the shell's taskbar list COM object behind two static calls that pass a window handle
 * straight on. The object is created and initialised on first use and then kept. On non-NT
 * platforms or versions below 6.1 the property stays null, so every call is skipped.
 */
using System;
using System.Runtime.InteropServices;

namespace VeldaLin.BaseLib.Controls.Taskbar
{
    /// <summary>
    /// Shows the progress of a window on its taskbar button (ITaskbarList3). The taskbar button
    /// has a progress bar from Windows 7 on; elsewhere the calls do nothing.
    /// </summary>
    internal static class Windows7Taskbar
    {
        /// <summary>
        /// With InterfaceIsIUnknown the methods must stay in vtable order, including those of the
        /// older taskbar interfaces declared first; reordering or removing one sends calls to the
        /// wrong method.
        /// </summary>
        [ComImport, Guid("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface ITaskbarList3
        {
            void HrInit();
            void AddTab(IntPtr hwnd);
            void DeleteTab(IntPtr hwnd);
            void ActivateTab(IntPtr hwnd);
            void SetActiveAlt(IntPtr hwnd);
            void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fullscreen);
            void SetProgressValue(IntPtr hwnd, ulong completed, ulong total);
            void SetProgressState(IntPtr hwnd, ThumbnailProgressState state);
        }

        [ComImport, Guid("56FDF344-FD6D-11d0-958A-006097C9A090"), ClassInterface(ClassInterfaceType.None)]
        private class TaskbarList
        {
        }

        private static ITaskbarList3 _taskbarList;

        private static ITaskbarList3 TaskbarList3
        {
            get
            {
                // Version 6.1 is Windows 7. HrInit must run once on the new object before any
                // other call on it.
                if (_taskbarList == null && Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(6, 1))
                {
                    _taskbarList = (ITaskbarList3)new TaskbarList();
                    _taskbarList.HrInit();
                }
                return _taskbarList;
            }
        }

        public static void SetProgressState(IntPtr hwnd, ThumbnailProgressState state)
        {
            TaskbarList3?.SetProgressState(hwnd, state);
        }

        /// <summary>
        /// For example, current 25 with maximum 100 fills a quarter of the button.
        /// </summary>
        public static void SetProgressValue(IntPtr hwnd, ulong current, ulong maximum)
        {
            TaskbarList3?.SetProgressValue(hwnd, current, maximum);
        }
    }
}
