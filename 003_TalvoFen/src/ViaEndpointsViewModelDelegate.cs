using System.Windows;

namespace TalvoFen;

public class ViaEndpointsViewModelDelegate : IViaEndpointsViewModelDelegate
{
	private object lockingObj = new object();

	/// <summary>
	/// Delay that lets a burst of change notifications collapse into one refresh of both endpoint
	/// lists.
	/// </summary>
	private int msWaitTime = 500;

	private System.Threading.Timer updateTimer;

	private int savedCount;

	private bool processNextUpdate;

	public ModelContainer container { get; set; }

	public ViaEndpointsViewModelDelegate(ModelContainer c)
	{
		container = c;
	}

	public override void endpointsViewNeedsUpdate(ViaEndpointsViewModel viewModel)
	{
		lock (lockingObj)
		{
			savedCount++;
			// Once ProcessNextUpdate was called, the next request replaces any pending timer with
			// one that fires at once. Otherwise only the first request arms a one-shot timer, and
			// later ones wait for it.
			if (processNextUpdate)
			{
				updateTimer?.Dispose();
				updateTimer = new System.Threading.Timer(executeUpdate, null, 0, System.Threading.Timeout.Infinite);
			}
			else if (updateTimer == null)
			{
				updateTimer = new System.Threading.Timer(executeUpdate, null, msWaitTime, System.Threading.Timeout.Infinite);
			}
		}
	}

	private void executeUpdate(object state)
	{
		if (!ModelContainer.GetContainer().GetWebsocketClientDelegate().managerIsConnected() || !ModelContainer.GetContainer().IsInitialised())
		{
			// The fired timer is cleared all the same, so the next notification arms a new one.
			lock (lockingObj)
			{
				updateTimer?.Dispose();
				updateTimer = null;
			}
			return;
		}
		lock (lockingObj)
		{
			// Clearing the timer under the lock lets the next notification arm a new one. A second
			// zero-delay timer's callback may find it cleared already.
			processNextUpdate = false;
			savedCount = 0;
			updateTimer?.Dispose();
			updateTimer = null;
		}
		InvokeHelper.InvokeUIThreadHighPriority(delegate
		{
			container.ProcessEndpointModelChanges(ModelContainer.GetContainer().GetAudioViewModel(RialtoAudioDirection.SOURCE));
			container.ProcessEndpointModelChanges(ModelContainer.GetContainer().GetAudioViewModel(RialtoAudioDirection.SINK));
		});
	}

	public void ProcessNextUpdate()
	{
		processNextUpdate = true;
	}
}
