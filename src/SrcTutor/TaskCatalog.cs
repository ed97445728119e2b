/*
 * Holds a type logger and a static, mutable list of task collections shared across all instances.
 */
using System.Collections.Generic;

internal sealed class TaskCatalog
{
    private static readonly CommonLib.Log.ILog lg = CommonLib.Log.LogFactory.CreateLoggerForType<TaskCatalog>();
    private static List<Src_Tutor.Aufgaben.AufgabenCollection> collections;
}
