using System;

namespace TelreLin.Common.Excecutors.AppDomainBasedStatic
{
    /// <summary>
    /// The modeless task executors, kept in the AppDomain under their names so that every part finds
    /// them. An executor runs a task where the model may be changed.
    /// </summary>
    public static class TaskExecutor
    {
        public static void RegisterModellesTaskExecutor(string name, Action<Action> executor)
        {
            AppDomain.CurrentDomain.SetData(name, executor);
        }

        public static Action<Action> GetModellesTaskExecutor(string name)
        {
            return AppDomain.CurrentDomain.GetData(name) as Action<Action>;
        }
    }
}
