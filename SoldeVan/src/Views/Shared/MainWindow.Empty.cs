using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Model.WmsModel;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using MaterialDesignThemes.Wpf;
using Newtonsoft.Json;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using RestSharp;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

using Color = System.Windows.Media.Color;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {

    }
}
