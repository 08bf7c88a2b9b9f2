using RialtoManagerWebsocketClient;
using System.Windows;

namespace TalvoFen
{
    public class SinkViewHelper : IViaSinkViewModelDelegate
    {
        private ModelContainer container;
        public SinkView parent { get; set; }
       
        public SinkViewHelper(SinkView p, ModelContainer _container)
        {
            parent = p;
            container = _container;
        }

        public override void sinkViewNeedsUpdate(ViaSinkViewModel viewModel)
        {
            /***
             * The app freezes when using Invoke after clicking more than once on the stop or resume
             * button.
             */
            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                parent.refreshView();
            });
        }
    }
}
