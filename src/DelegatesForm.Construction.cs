/*
 * The constructor builds the form's controls, then loads a request and, when its feature equals
 * one of four flags, sets the window title from a formatted resource string filled with the
 * product name, that flag's name and the application version. A failure while setting the title is
 * logged and the form height is still set. A failure while building the controls is logged and
 * skips both steps. Dispose releases the control container before the base form is disposed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

namespace Singletons {
	internal sealed partial class DelegatesForm : Form {
		private const int StateIdle = 0;
		private const int StateRunning = 1;
		private const int StateFinished = 2;
		/// <summary>
		/// Holds the form's components, and Dispose releases it when it is non-null.
		/// </summary>
		private IContainer components = null;
		private ImageList imageList = null;
		private GroupBox groupBoxMailboxes = null;
		private Label labelRule = null;
		private Label labelCaption = null;
		private Label labelNote = null;
		private ListView delegateList = null;
		private ColumnHeader columnHeaderName = null;
		private PictureBox pictureBoxLogo = null;
		private Button buttonAddDelegates = null;
		private Button buttonRefresh = null;
		private Button buttonEdit = null;
		private Button buttonClose = null;
		private Label labelEmpty = null;
		private GroupBox groupBoxProgress = null;
		private PictureBox pictureBoxStatus = null;
		private Label taskLabel = null;
		private Label countLabel = null;
		private ProgressBar progressBar = null;
		private BackgroundWorker backgroundWorker = null;
		private Label labelPleaseWait = null;
		private Button buttonAdd = null;
		private Button buttonRemove = null;
		private Button buttonBrowse = null;
		private Panel panelChoices = null;
		private RadioButton delegatesAndSelfRadio = null;
		private RadioButton delegatesOnlyRadio = null;
		private RadioButton delegatesWithCopyRadio = null;
		private Button applyButton = null;
		private Label labelChoicesPrompt = null;
		private Label labelFooter = null;
		/// <summary>
		/// Starts at the enum's zero value and false until something else assigns them.
		/// </summary>
		private MeetingRequestsDeliveryScope meetingRequestsScope = 0;
		private bool delegateGetsCopies = false;
		/// <summary>
		/// Private, so instances can only be created from inside this class.
		/// </summary>
		private DelegatesForm() {
			try {
				InitializeComponent();
				try {
					DelegateSearchRequest request = new DelegateSearchRequest(Phase.Third, SingletonHolder028.Invoke());
					// When TryLoad returns false, the title from InitializeComponent stays
					// unchanged.
					if (request.TryLoad()) {
						// The four blocks differ only in the flag name placed in the second format
						// argument. All of them use resource 4777 and an empty fourth argument. If
						// several flags share a value, later matches overwrite the title.
						if (request.Feature == FeatureFlags.CONST_STR_ACTION1) {
							string format = ResourceLookup.GetString(4777);
							object[] args = {
								Resources.strOutlookDelegationManager,
								FeatureFlags.CONST_STR_ACTION1.ToString(),
								Application.ProductVersion,
								string.Empty
							};
							ControlCalls.SetText(this, TextCalls.Format(format, args));
						}
						if (request.Feature == FeatureFlags.CONST_STR_ACTION2) {
							string format = ResourceLookup.GetString(4777);
							object[] args = {
								Resources.strOutlookDelegationManager,
								FeatureFlags.CONST_STR_ACTION2.ToString(),
								Application.ProductVersion,
								string.Empty
							};
							ControlCalls.SetText(this, TextCalls.Format(format, args));
						}
						if (request.Feature == FeatureFlags.CONST_STR_ACTION4) {
							string format = ResourceLookup.GetString(4777);
							object[] args = {
								Resources.strOutlookDelegationManager,
								FeatureFlags.CONST_STR_ACTION4.ToString(),
								Application.ProductVersion,
								string.Empty
							};
							ControlCalls.SetText(this, TextCalls.Format(format, args));
						}
						if (request.Feature == FeatureFlags.CONST_STR_ACTION8) {
							string format = ResourceLookup.GetString(4777);
							object[] args = {
								Resources.strOutlookDelegationManager,
								FeatureFlags.CONST_STR_ACTION8.ToString(),
								Application.ProductVersion,
								string.Empty
							};
							ControlCalls.SetText(this, TextCalls.Format(format, args));
						}
					}
				} catch (Exception ex) {
					// Logs the formatted message, stack trace and source, then the stack trace and
					// current time, and carries on to set the height.
					ErrorLogger.Log(TextCalls.Format(ResourceLookup.GetString(4814), ExceptionCalls.GetMessage(ex), ExceptionCalls.GetStackTrace(ex), ExceptionCalls.GetSource(ex)), ExceptionCalls.GetStackTrace(ex), DateTimeCalls.Now());
				}
				// Sits outside the inner try, so the height is fixed at 422 whether or not setting
				// the title failed.
				FormCalls.SetHeight(this, 422);
			} catch (Exception ex) {
				// Reached when InitializeComponent or the height call throws, leaving the form
				// partly built.
				ErrorLogger.Log(TextCalls.Format(ResourceLookup.GetString(4814), ExceptionCalls.GetMessage(ex), ExceptionCalls.GetStackTrace(ex), ExceptionCalls.GetSource(ex)), ExceptionCalls.GetStackTrace(ex), DateTimeCalls.Now());
			}
		}
		protected override void Dispose(bool disposing) {
			// Only the disposing path touches managed components; a finalizer call skips them.
			if (disposing == true) {
				if (components != null) {
					ComponentCalls.Dispose(components);
				}
			}
			// Runs in both paths so the base form releases its own resources.
			base.Dispose(disposing);
		}
	}
}
