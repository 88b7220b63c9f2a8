namespace AberturaComandaV2.DB
{
    /// <summary>
    /// The CMD classes reach the database through the company's connection; this program serves
    /// one company, whose connection is the shared DBConnection.
    /// </summary>
    public static class Service
    {
        private static readonly Company company = new Company();

        public static Company GetCompany()
        {
            return company;
        }
    }

    public class Company
    {
        public DBConnection GetDbConnection()
        {
            return DBConnection.Instance();
        }
    }
}
