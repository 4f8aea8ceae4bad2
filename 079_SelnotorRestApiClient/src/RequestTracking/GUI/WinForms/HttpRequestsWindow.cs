/*
 * Shows the client's recorded HTTP requests in a DevExpress grid. The repository is taken from the
 * DI container once, in the constructor, so the window shows a snapshot and does not refresh.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DIHelpers;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo;

namespace Selnotor.RestApi.Client.RequestTracking.GUI.WinForms
{
    /// <summary>
    /// Lists the HTTP requests of the REST client recorded so far (newest first).
    /// </summary>
    public class HttpRequestsWindow : XtraForm
    {
        public HttpRequestsWindow()
        {
            Text = "Sledování HTTP provozu (klient)";
            Size = new Size(1000, 600);
            StartPosition = FormStartPosition.CenterScreen;
            var requests = DIContainer.Get<HttpRequestRepository>().GetAll();
            // Reverses the list that GetAll returned, so the latest recorded request is at the top
            // of the grid.
            requests.Reverse();
            var grid = new GridControl { Dock = DockStyle.Fill };
            grid.MainView = new GridView();
            grid.DataSource = requests;
            Controls.Add(grid);
        }
    }
}
