using Autodesk.Revit.DB;

namespace TelreLin.Revit.Extentions.InsertElements
{
    /// <summary>
    /// The one transaction that the tools start and commit, or roll back, around their changes to
    /// the active document; the modeless task executor sets that document before it runs a task.
    /// </summary>
    public static class GlobalTransaction
    {
        private static Transaction _transaction;

        public static Document ActiveDocument { get; set; }

        public static void StartTransaction()
        {
            _transaction = new Transaction(ActiveDocument, "TelreLin");
            _transaction.Start();
        }

        public static void CommitTransaction()
        {
            _transaction.Commit();
        }

        public static void RollBackTransaction()
        {
            _transaction.RollBack();
        }
    }
}
