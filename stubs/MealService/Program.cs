// Stand-in for the cafe's meal service, which can't be had here: the service that Service1Client
// calls (SOAP over basicHttpBinding), hosted by Mono's ServiceHost at the address in its App.config
// and answering from MealData.xml beside it.
using CafeAppAgent.MealService;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;

namespace MealService
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IService1
    {
        [OperationContract]
        void SetupChannelFactory();

        [OperationContract]
        string GetBalance(string account);

        [OperationContract]
        List<TransactionHistory> GetTransactions(string account);

        [OperationContract]
        string GetDetails(string orderId);

        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);
    }

    public class Service1 : IService1
    {
        private static readonly XElement data = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MealData.xml"));

        private static IEnumerable<XElement> Account(string account)
        {
            return data.Elements("account").Where(a => (string)a.Attribute("number") == account);
        }

        public void SetupChannelFactory()
        {
        }

        /// <summary>
        /// The balance as display text; empty for an unknown account.
        /// </summary>
        public string GetBalance(string account)
        {
            return Account(account).Select(a => (string)a.Attribute("balance")).FirstOrDefault() ?? string.Empty;
        }

        public List<TransactionHistory> GetTransactions(string account)
        {
            return Account(account).Elements("check").Select(check => new TransactionHistory
            {
                Cafe = (string)check.Attribute("cafe"),
                CheckNo = (string)check.Attribute("no"),
                Amount = (string)check.Attribute("amount"),
                TransactionDate = (string)check.Attribute("date")
            }).ToList();
        }

        /// <summary>
        /// The check's items as a DataSet writes them: one Table element a row.
        /// </summary>
        public string GetDetails(string orderId)
        {
            var table = new DataTable("Table");
            foreach (string column in new[] { "check_no", "menu_item_name", "item_qty", "sales_amt_gross" })
            {
                table.Columns.Add(column);
            }
            foreach (XElement item in data.Descendants("check").Where(c => (string)c.Attribute("no") == orderId).Elements("item"))
            {
                table.Rows.Add(orderId, (string)item.Attribute("name"), (string)item.Attribute("qty"), (string)item.Attribute("amount"));
            }
            var set = new DataSet();
            set.Tables.Add(table);
            return set.GetXml();
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            return composite;
        }
    }

    public static class Program
    {
        public static void Main()
        {
            var host = new ServiceHost(typeof(Service1));
            host.Open();
            Console.WriteLine("Meal service listening at " + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
