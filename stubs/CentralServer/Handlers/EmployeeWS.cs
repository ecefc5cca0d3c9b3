// Part of the central stand-in: EmployeeWS web methods (one partial file per part of the program).
namespace CentralServer.Handlers
{
    public partial class EmployeeWS
    {
        private readonly Db db;

        public EmployeeWS(Db db)
        {
            this.db = db;
        }
    }
}
