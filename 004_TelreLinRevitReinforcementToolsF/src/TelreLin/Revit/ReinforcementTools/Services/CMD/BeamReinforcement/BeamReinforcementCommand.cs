using System;
using System.Collections.Generic;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelreLin.Common.Excecutors.AppDomainBasedStatic;
using TelreLin.Licensing;
using TelreLin.Revit.Extentions.InsertElements;
using TelreLin.Revit.ReinforcementTools.View.Beam;

namespace TelreLin.Revit.ReinforcementTools.Services.CMD.BeamReinforcement
{
    /// <summary>
    /// Opens the beam reinforcement tool for the active document where the licence is valid. The
    /// result is Cancelled where the licence is refused, and Failed where the start fails.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class BeamReinforcementCommand : IExternalCommand
    {
        private const string _modelessTaskExecutorName = "TelreLin.Revit.Extentions.Modeless_Task_Executor";

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var uiDoc = commandData.Application.ActiveUIDocument;
            var result = Result.Failed;
            LicencingValidation.StartIfValid(() =>
            {
                RegisterModelessTaskExecutor();
                new BeamReinforcementView().Show(uiDoc);
                result = Result.Succeeded;
            }, () => result = Result.Cancelled);
            return result;
        }

        /// <summary>
        /// The modeless window's tasks run in Revit's API context, through an external event.
        /// </summary>
        private static void RegisterModelessTaskExecutor()
        {
            var handler = new ModelessTaskHandler();
            var externalEvent = ExternalEvent.Create(handler);
            TaskExecutor.RegisterModellesTaskExecutor(_modelessTaskExecutorName, task =>
            {
                handler.Tasks.Enqueue(task);
                externalEvent.Raise();
            });
        }

        private class ModelessTaskHandler : IExternalEventHandler
        {
            public Queue<Action> Tasks { get; } = new Queue<Action>();

            public void Execute(UIApplication app)
            {
                GlobalTransaction.ActiveDocument = app.ActiveUIDocument.Document;
                while (Tasks.Count > 0)
                {
                    Tasks.Dequeue()();
                }
            }

            public string GetName() => _modelessTaskExecutorName;
        }
    }
}
