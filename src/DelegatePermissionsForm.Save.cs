/*
 * Applies the delegate permissions chosen on the form to every mailbox in delegatesByMailbox,
 * running as a BackgroundWorker DoWork handler. For each mailbox it reads the current delegates
 * (except in add-delegates mode), builds one DelegateUser per selected item from the form's
 * template, and saves them through DelegateFolderHelper. It then writes folder permissions for the
 * Default and Anonymous users, for a None or Contributor calendar, and for each folder set to
 * Custom. Labels are written through Invoke, while the progress bar advances through
 * saveWorker.ReportProgress. The first exception stops all remaining mailboxes and is logged.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;

#endregion

namespace Singletons
{
	internal sealed partial class DelegatePermissionsForm : Form
	{
		/// <summary>
		/// Runs on the worker thread and sets no result on e, so callers learn of failures only
		/// through ErrorLogger.
		/// </summary>
		private void SaveDelegatePermissions(object sender, DoWorkEventArgs e)
		{
			try
			{
				// A null or empty map returns at once, before the error list is replaced.
				if (delegatesByMailbox == null || delegatesByMailbox.Count <= 0)
				{
					return;
				}

				// A new list replaces any earlier one before work starts.
				ErrorLogger.Errors = new List<string>();

				var processedCount = 0;
				var totalCount = 0;

				// The grand total is counted before any work so the label can show a running "n of
				// total" across all mailboxes. The checked sum throws OverflowException, which the
				// catch below logs, ending the save.
				foreach (var mailboxEntry in delegatesByMailbox)
				{
					totalCount = checked(totalCount + mailboxEntry.Value.Count);
				}

				foreach (var mailboxEntry in delegatesByMailbox)
				{
					var delegatesToSave = new List<DelegateUser>();
					DelegateUser defaultDelegate = null;
					DelegateUser anonymousDelegate = null;
					var mailbox = mailboxEntry.Key;
					// The field is overwritten for each mailbox, so after the loop it holds the
					// last mailbox's list.
					delegateItems = mailboxEntry.Value;
					var summaryLines = new List<string>();

					// The existing delivery scope is passed back into the saves below. It stays
					// null when the lookup returns nothing.
					var delegateInformation = DelegateFolderHelper.GetDelegates(mailbox);
					var meetingRequestsDeliveryScope = new MeetingRequestsDeliveryScope?();
					if (delegateInformation != null)
					{
						meetingRequestsDeliveryScope =
							delegateInformation.MeetingRequestsDeliveryScope;
					}

					var newDelegates = new List<DelegateUser>();
					var existingDelegates = new List<DelegateUser>();

					// Existing delegates are loaded only outside add-delegates mode. Responses that
					// did not succeed are dropped, so those users count as new.
					if (!addingDelegates)
					{
						var responses = DelegateFolderHelper.GetDelegates(mailbox, delegateItems);
						if (responses != null)
						{
							foreach (var response in responses)
							{
								if (response.Result == ServiceResult.Success)
								{
									existingDelegates.Add(response.DelegateUser);
								}
							}
						}
					}

					// The controls are written on the form's thread, which draws them.
					Invoke((MethodInvoker)delegate { progressGroupBox.Text = string.Concat(Localize.Mailbox, mailbox.DisplayName); });

					// context.Index is the loop counter itself, so context carries the current
					// index and the form into IsMatch. The predicate is created once per mailbox
					// and reused for every item.
					Predicate<DelegateUser> matchesItem = null;
					var context = new SyncContext();
					context.Form = this;

					for (context.Index = 0;
						 context.Index < delegateItems.Count;
						 context.Index = checked(context.Index + 1))
					{
						var item = delegateItems[context.Index];

						processedCount = checked(processedCount + 1);
						// Invoke waits for the UI thread, so the captured processedCount is still
						// current. For example, mailboxes with 3 and 2 items give a total of 5,
						// and the label runs 1 to 5 across both.
						Invoke((MethodInvoker)delegate
						{
							progressCountLabel.Text = string.Format(ResourceLookup.GetString(4643), processedCount, totalCount);
							saveProgress.Maximum = totalCount;
							progressDelegateLabel.Text = string.Concat(Localize.Delegate, item.DisplayName);
						});

						// Default and Anonymous are not saved as delegates. They are only
						// remembered here and applied after the saves, and a later item of the
						// same kind replaces an earlier one.
						if (item.IsStandardUser)
						{
							if (item.StandardUser == StandardUser.Default)
							{
								defaultDelegate = new DelegateUser(StandardUser.Default);
							}
							else if (item.StandardUser == StandardUser.Anonymous)
							{
								anonymousDelegate = new DelegateUser(StandardUser.Anonymous);
							}
						}
						else
						{
							DelegateUser existingDelegate = null;
							if (!addingDelegates)
							{
								if (matchesItem == null)
								{
									matchesItem = context.IsMatch;
								}
								existingDelegate = existingDelegates.Find(matchesItem);
							}

							var delegateToSave = new DelegateUser(item.EmailAddress);
							// A match is updated in place. In add-delegates mode an unmatched user is
							// saved, but it is not tracked as new.
							if (existingDelegate != null)
							{
								delegateToSave = existingDelegate;
							}
							else if (!addingDelegates)
							{
								newDelegates.Add(delegateToSave);
							}

							// Empty combo text leaves that folder untouched. A Custom calendar
							// level is never copied. If meeting copies are requested it becomes
							// Editor; otherwise the delegate keeps its level. The copies flag is
							// copied whenever the combo has text.
							if (calendarLevelCombo.Text != string.Empty)
							{
								if (delegateUser.Permissions.CalendarFolderPermissionLevel !=
									DelegateFolderPermissionLevel.Custom)
								{
									delegateToSave.Permissions.CalendarFolderPermissionLevel =
										delegateUser.Permissions.CalendarFolderPermissionLevel;
								}
								else if (delegateUser.ReceiveCopiesOfMeetingMessages)
								{
									delegateToSave.Permissions.CalendarFolderPermissionLevel =
										DelegateFolderPermissionLevel.Editor;
								}
								delegateToSave.ReceiveCopiesOfMeetingMessages =
									delegateUser.ReceiveCopiesOfMeetingMessages;
							}

							// The other folders follow the same rule without a fallback. A Custom
							// level is written later as folder permissions instead.
							if (contactsLevelCombo.Text != string.Empty &&
								delegateUser.Permissions.ContactsFolderPermissionLevel !=
								DelegateFolderPermissionLevel.Custom)
							{
								delegateToSave.Permissions.ContactsFolderPermissionLevel =
									delegateUser.Permissions.ContactsFolderPermissionLevel;
							}

							if (inboxLevelCombo.Text != string.Empty &&
								delegateUser.Permissions.InboxFolderPermissionLevel !=
								DelegateFolderPermissionLevel.Custom)
							{
								delegateToSave.Permissions.InboxFolderPermissionLevel =
									delegateUser.Permissions.InboxFolderPermissionLevel;
							}

							if (journalLevelCombo.Text != string.Empty &&
								delegateUser.Permissions.JournalFolderPermissionLevel !=
								DelegateFolderPermissionLevel.Custom)
							{
								delegateToSave.Permissions.JournalFolderPermissionLevel =
									delegateUser.Permissions.JournalFolderPermissionLevel;
							}

							if (notesLevelCombo.Text != string.Empty &&
								delegateUser.Permissions.NotesFolderPermissionLevel !=
								DelegateFolderPermissionLevel.Custom)
							{
								delegateToSave.Permissions.NotesFolderPermissionLevel =
									delegateUser.Permissions.NotesFolderPermissionLevel;
							}

							if (tasksLevelCombo.Text != string.Empty &&
								delegateUser.Permissions.TasksFolderPermissionLevel !=
								DelegateFolderPermissionLevel.Custom)
							{
								delegateToSave.Permissions.TasksFolderPermissionLevel =
									delegateUser.Permissions.TasksFolderPermissionLevel;
							}

							// An indeterminate box leaves each delegate's own value.
							if (privateItemsCheckBox.CheckState != CheckState.Indeterminate)
							{
								delegateToSave.ViewPrivateItems = delegateUser.ViewPrivateItems;
							}
							delegatesToSave.Add(delegateToSave);

							// The summary text comes only from the combos, so it is the same for
							// every delegate in a mailbox.
							if (summaryCheckBox.Checked)
							{
								var summary = string.Concat(Environment.NewLine, ResourceLookup.GetString(7259),
															calendarLevelCombo.Text);
								summary = string.Concat(summary, Environment.NewLine, ResourceLookup.GetString(7280),
														tasksLevelCombo.Text);
								summary = string.Concat(summary, Environment.NewLine, ResourceLookup.GetString(7295),
														inboxLevelCombo.Text);
								summary = string.Concat(summary, Environment.NewLine, ResourceLookup.GetString(7310),
														contactsLevelCombo.Text);
								summary = string.Concat(summary, Environment.NewLine, ResourceLookup.GetString(7331),
														notesLevelCombo.Text);
								summary = string.Concat(summary, Environment.NewLine, ResourceLookup.GetString(7346),
														journalLevelCombo.Text);
								summaryLines.Add(summary);
							}
						}

						// Reports the cumulative count, not the index within this mailbox.
						saveWorker.ReportProgress(processedCount);
					}

					var addedSaved = false;
					var updatedSaved = false;

					// The list is empty when only standard users were selected. Then nothing is
					// saved, both flags stay false, and the mailbox ends after the standard users
					// are applied.
					if (delegatesToSave.Count > 0)
					{
						if (addingDelegates)
						{
							Invoke((MethodInvoker)delegate
							{
								progressGroupBox.Text = Localize.SavingDelegates;
								progressDelegateLabel.Text = Localize.SavingDelegates;
							});
							// In add mode every delegate is saved with true and a fixed delivery
							// scope, and the result decides whether folder permissions follow.
							addedSaved = DelegateFolderHelper.SaveDelegates(mailbox, delegatesToSave, true,
								MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe);
						}
						else
						{
							// Unmatched users are saved with true first, and that result is
							// ignored. The update of the whole list, which includes these users
							// too, runs after it.
							if (newDelegates.Count > 0)
							{
								DelegateFolderHelper.SaveDelegates(mailbox, newDelegates, true,
																   meetingRequestsDeliveryScope);
							}
							Invoke((MethodInvoker)delegate
							{
								progressGroupBox.Text = Localize.SavingDelegates;
								progressDelegateLabel.Text = Localize.SavingDelegates;
							});
							updatedSaved = DelegateFolderHelper.SaveDelegates(mailbox, delegatesToSave, false,
																			  meetingRequestsDeliveryScope);
						}

						if (summaryCheckBox.Checked)
						{
							DelegateFolderHelper.WriteSummary(mailbox, delegatesToSave, summaryLines, addingDelegates);
						}
					}

					// Standard users are applied whether or not the delegate saves succeeded.
					if (defaultDelegate != null)
					{
						ApplyFolderPermissions(mailbox, defaultDelegate);
					}
					if (anonymousDelegate != null)
					{
						ApplyFolderPermissions(mailbox, anonymousDelegate);
					}

					// Folder permissions follow only when the main save reported success. In
					// update mode the result of the add call does not count.
					if (!addedSaved && !updatedSaved)
					{
						continue;
					}

					// For None or Contributor, each saved delegate gets an explicit calendar entry
					// with every right cleared. PermissionLevel is not set on these entries.
					if (calendarLevelCombo.Text == Resources.None ||
						calendarLevelCombo.Text == Resources.Contributor)
					{
						var calendarPermissions = new Collection<FolderPermission>();
						foreach (var savedDelegate in delegatesToSave)
						{
							var permission = new FolderPermission();
							permission.UserId = savedDelegate.UserId;
							permission.CanCreateItems = false;
							permission.CanCreateSubFolders = false;
							permission.DeleteItems = PermissionScope.None;
							permission.EditItems = PermissionScope.None;
							permission.IsFolderContact = false;
							permission.IsFolderOwner = false;
							permission.IsFolderVisible = false;
							permission.ReadItems = FolderPermissionReadAccess.None;
							calendarPermissions.Add(permission);
						}
						if (calendarPermissions.Count > 0)
						{
							DelegateFolderHelper.UpdateFolderPermissions(mailbox, WellKnownFolderName.Calendar,
																		calendarPermissions);
						}
					}

					// Pairs each level combo with its folder. Only combos showing Custom lead to a
					// permission update below.
					var customFolders = new List<KeyValuePair<Control, WellKnownFolderName>>
					{
						new KeyValuePair<Control, WellKnownFolderName>(calendarLevelCombo, WellKnownFolderName.Calendar),
						new KeyValuePair<Control, WellKnownFolderName>(contactsLevelCombo, WellKnownFolderName.Contacts),
						new KeyValuePair<Control, WellKnownFolderName>(notesLevelCombo, WellKnownFolderName.Notes),
						new KeyValuePair<Control, WellKnownFolderName>(journalLevelCombo, WellKnownFolderName.Journal),
						new KeyValuePair<Control, WellKnownFolderName>(inboxLevelCombo, WellKnownFolderName.Inbox),
						new KeyValuePair<Control, WellKnownFolderName>(tasksLevelCombo, WellKnownFolderName.Tasks)
					};

					foreach (var customFolder in customFolders)
					{
						if (customFolder.Key.Text != Resources.Custom)
						{
							continue;
						}

						// The combo's Tag supplies the template. A missing or non-FolderPermission
						// tag skips that folder.
						var template = customFolder.Key.Tag as FolderPermission;
						if (template == null)
						{
							continue;
						}

						var permissions = new Collection<FolderPermission>();
						foreach (var savedDelegate in delegatesToSave)
						{
							var permission = new FolderPermission();
							permission.UserId = savedDelegate.UserId;
							// Individual rights are copied only when the template's level is
							// Custom. Otherwise only the level is set.
							if (template.PermissionLevel == FolderPermissionLevel.Custom)
							{
								permission.CanCreateItems = template.CanCreateItems;
								permission.CanCreateSubFolders = template.CanCreateSubFolders;
								permission.DeleteItems = template.DeleteItems;
								permission.EditItems = template.EditItems;
								permission.IsFolderContact = template.IsFolderContact;
								permission.IsFolderOwner = template.IsFolderOwner;
								permission.IsFolderVisible = template.IsFolderVisible;
								permission.ReadItems = template.ReadItems;
							}
							permission.PermissionLevel = template.PermissionLevel;
							permissions.Add(permission);
						}

						if (permissions.Count <= 0)
						{
							continue;
						}

						DelegateFolderHelper.UpdateFolderPermissions(mailbox, customFolder.Value, permissions);
					}
				}
			}
			catch (Exception ex)
			{
				// The message, stack trace and inner exception are formatted with a resource
				// string and logged with the current time. Mailboxes after the failing one are not
				// processed.
				ErrorLogger.Log(
					string.Format(ResourceLookup.GetString(7365),
								  ex.Message,
								  ex.StackTrace,
								  ex.InnerException),
					ex.StackTrace,
					DateTime.Now);
			}
		}
	}
}
