/*
 * Handles system view model callbacks by showing modal dialogs on the main window. When a system
 * view update carries an active access control query and local access is not read-write, a Tx or
 * Rx popup is chosen by the query's direction. The user's answer is then passed back to the view
 * model. On error state updates, a warning appears for any system error other than NONE or
 * UNKNOWN, or when the insufficient-resources issue has just begun. The insufficientResources
 * field remembers the previous state, so that warning shows once per onset.
 */
using System.Timers;
using System.Windows;

namespace TalvoFen;

public class SystemViewModelDelegate : IViaSystemViewModelDelegate
{
	public ModelContainer container;

	/// <summary>
	/// Holds the insufficient-resources state seen on the previous call, so the warning fires only
	/// on a change from false to true.
	/// </summary>
	public bool insufficientResources;

	public SystemViewModelDelegate(ModelContainer c)
	{
		container = c;
		insufficientResources = false;
	}

	public override void systemViewNeedsUpdate(ViaSystemViewModel viewModel)
	{
		// Stays false when domain info is missing or not enrolled, which leaves the popup path
		// open.
		bool hasReadWriteLocalAccess = false;
		container.GetWebSocketClient().getModel().getCurrentAccessControlQueries();
		IRialtoDomainInfo rialtoDomainInfo = container?.GetRialtoModel()?.getDomainInfo();
		if (rialtoDomainInfo != null && rialtoDomainInfo.isEnrolled())
		{
			hasReadWriteLocalAccess = rialtoDomainInfo.getLocalAccess() == RialtoDomainAccess.READ_WRITE;
		}
		ViaAccessControlQuery accessControlQuery = viewModel.getAccessControlQuery();
		// SOURCE queries open the Tx popup and SINK queries the Rx popup. Any other direction, or
		// read-write local access, shows nothing.
		if (accessControlQuery != null && accessControlQuery.isActive() && accessControlQuery.getDirection() == RialtoAudioDirection.SOURCE && !hasReadWriteLocalAccess)
		{
			TxAccessControlPopup txAccessControlPopup = new TxAccessControlPopup(container.GetMainWindow());
			txAccessControlPopup.update(accessControlQuery);
			container.GetMainWindow().BringToForeground();
			// ShowDialog blocks until the popup closes, so the answer read next is the user's
			// choice.
			txAccessControlPopup.ShowDialog();
			viewModel.answerAccessControlQuery(accessControlQuery, txAccessControlPopup.answer);
		}
		else if (accessControlQuery != null && accessControlQuery.isActive() && accessControlQuery.getDirection() == RialtoAudioDirection.SINK && !hasReadWriteLocalAccess)
		{
			RxAccessControlPopup rxAccessControlPopup = new RxAccessControlPopup(container.GetMainWindow());
			rxAccessControlPopup.update(accessControlQuery);
			container.GetMainWindow().BringToForeground();
			rxAccessControlPopup.ShowDialog();
			viewModel.answerAccessControlQuery(accessControlQuery, rxAccessControlPopup.answer);
		}
	}

	public override void dapiInterfaceNeedsUpdate(ViaSystemViewModel viewModel, uint interfaceIndex)
	{
	}

	public override void systemViewUpdateErrorState(ViaSystemViewModel viewModel)
	{
		bool hasInsufficientResources = container.GetRialtoModel().getCurrentState().hasSystemIssue(RialtoSystemIssue.INSUFFICIENT_RESOURCES);
		bool insufficientResourcesStarted = false;
		// Example: issue values true, true, false, true across calls set
		// insufficientResourcesStarted on the first and fourth calls only.
		if (insufficientResources != hasInsufficientResources)
		{
			insufficientResources = hasInsufficientResources;
			if (insufficientResources)
			{
				insufficientResourcesStarted = true;
			}
		}
		RialtoSystemError systemError = container.GetRialtoModel().getCurrentState().getSystemError();
		// A system error takes precedence, so an insufficient-resources onset in the same call
		// gets no warning. The field is already updated, so that warning is not shown later
		// either.
		if (systemError != RialtoSystemError.NONE)
		{
			// UNKNOWN errors produce no dialog.
			if (systemError != RialtoSystemError.UNKNOWN)
			{
				WarningWindow warningWindow = new WarningWindow(false, false);
				warningWindow.setMessage(viewModel.getSystemErrorMessage());
				container.GetMainWindow().BringToForeground();
				warningWindow.ShowDialog();
			}
		}
		else if (insufficientResourcesStarted)
		{
			WarningWindow warningWindow = new WarningWindow(false, false);
			warningWindow.setMessage(ViaSystemViewModel.getSystemIssueMessage(RialtoSystemIssue.INSUFFICIENT_RESOURCES));
			container.GetMainWindow().BringToForeground();
			warningWindow.ShowDialog();
		}
	}
}
