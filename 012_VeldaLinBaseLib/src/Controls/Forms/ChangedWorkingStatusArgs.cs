/*
 * Event data telling listeners whether work is in progress, with an optional status message that
 * defaults to empty.
 */
using System;
namespace VeldaLin.BaseLib.Controls.Forms {
    public class ChangedWorkingStatusArgs:EventArgs {
        public ChangedWorkingStatusArgs(bool isWorkInProgress,string Message="") {
            this.WorkInProgress=isWorkInProgress;
            this.StatusMessage=Message;
        }
        public bool WorkInProgress { get; set; }

        public string StatusMessage { get; set; }
    }
}
