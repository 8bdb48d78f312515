// Replacement for the GetCustomers service that 009's CustomerDataFromAzure client calls: serves
// that contract from customers.tsv (first line: the field names of Customer).
using System;
using System.IO;
using System.Linq;
using CustomerBDCModel.CustomerDataFromAzure;

namespace ReplacementServers
{
    public class CustomersService : IGetCustomers
    {
        public Customer[] getACustomer(int custID)
        {
            return getAllCustomers().Where(c => c.custID == custID.ToString()).ToArray();
        }

        public Customer[] getAllCustomers()
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "customers.tsv"));
            string[] fields = lines[0].Split('\t');
            return lines.Skip(1).Where(l => l.Length > 0).Select(l =>
            {
                string[] v = l.Split('\t');
                Func<string, string> field = name => { string s = v[Array.IndexOf(fields, name)]; return s.Length == 0 ? null : s; };
                return new Customer
                {
                    custID = field("custID"), custTitle = field("custTitle"), custFirstName = field("custFirstName"),
                    custLastName = field("custLastName"), custEmail = field("custEmail"), custPhone = field("custPhone")
                };
            }).ToArray();
        }

        public int GetPersonalCreditScore()
        {
            throw new NotSupportedException("GetPersonalCreditScore is not served here");
        }
    }
}
