using System.Timers;
using System.Windows;

namespace TalvoFen;

public class SystemViewModelDelegate : IViaSystemViewModelDelegate
{
	public ModelContainer container;

	public bool insufficientResources;

	public SystemViewModelDelegate(ModelContainer c)
	{
		container = c;
		insufficientResources = false;
	}

	public override void systemViewNeedsUpdate(ViaSystemViewModel viewModel)
	{
		bool flag = false;
		container.GetWebSocketClient().getModel().getCurrentAccessControlQueries();
		IRialtoDomainInfo rialtoDomainInfo = container?.GetRialtoModel()?.getDomainInfo();
		// Popups are only skipped when the domain is enrolled and grants read-write local access;
		// unenrolled or missing domain info always prompts.
		if (rialtoDomainInfo != null && rialtoDomainInfo.isEnrolled())
		{
			flag = rialtoDomainInfo.getLocalAccess() == RialtoDomainAccess.ReadWrite;
		}
		ViaAccessControlQuery accessControlQuery = viewModel.getAccessControlQuery();
		if (accessControlQuery != null && accessControlQuery.isActive() && accessControlQuery.getDirection() == RialtoAudioDirection.Tx && !flag)
		{
			TxAccessControlPopup txAccessControlPopup = new TxAccessControlPopup(container.GetMainWindow());
			txAccessControlPopup.update(accessControlQuery);
			container.GetMainWindow().BringToForeground();
			// ShowDialog blocks until the user picks, so the answer is read only after the dialog
			// closes.
			txAccessControlPopup.ShowDialog();
			viewModel.answerAccessControlQuery(accessControlQuery, txAccessControlPopup.answer);
		}
		else if (accessControlQuery != null && accessControlQuery.isActive() && accessControlQuery.getDirection() == RialtoAudioDirection.Rx && !flag)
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
		bool flag = container.GetRialtoModel().getCurrentState().hasSystemIssue(RialtoSystemIssue.InsufficientResources);
		bool flag2 = false;
		// The insufficient-resources warning appears only when the issue turns on, not on every
		// update while it persists.
		if (insufficientResources != flag)
		{
			insufficientResources = flag;
			if (insufficientResources)
			{
				flag2 = true;
			}
		}
		RialtoSystemError systemError = container.GetRialtoModel().getCurrentState().getSystemError();
		// A reported system error takes precedence over the resources warning. An Unknown error
		// shows nothing, and the resources warning is also skipped on that call.
		if (systemError != RialtoSystemError.None)
		{
			if (systemError != RialtoSystemError.Unknown)
			{
				WarningWindow warningWindow = new WarningWindow(boardIssue: false, requiresAcknowledgement: false);
				warningWindow.setMessage(viewModel.getSystemErrorMessage());
				container.GetMainWindow().BringToForeground();
				warningWindow.ShowDialog();
			}
		}
		else if (flag2)
		{
			WarningWindow warningWindow2 = new WarningWindow(boardIssue: false, requiresAcknowledgement: false);
			warningWindow2.setMessage(ViaSystemViewModel.getSystemIssueMessage(RialtoSystemIssue.InsufficientResources));
			container.GetMainWindow().BringToForeground();
			warningWindow2.ShowDialog();
		}
	}
}
