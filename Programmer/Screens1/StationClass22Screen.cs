/*
 * Configures a StationAbstractScreen with four columns for items 1 to 4 of class 22. Each column
 * is bound by ItemNumber, named Class22ItemN, and 90 to 130 wide.
 */
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens1
{
    public class StationClass22Screen : StationAbstractScreen
    {
        public StationClass22Screen()
        {
            base.CaptionText = "Stations";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 1), "Class22Item1").SetWidth(90));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 2), "Class22Item2").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 3), "Class22Item3").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(22, 4), "Class22Item4").SetWidth(110));
        }
    }
}
