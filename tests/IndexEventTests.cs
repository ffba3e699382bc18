/*
 * Checks that the index control's event sink passes each selected or clicked item number to the
 * control's handlers, with the control as sender, and that events with no handler are dropped
 * without an exception.
 */
using System.Collections;
using AxMSHelpControls;
using Xunit;

public class IndexEventTests {
    // Skips xunit's exit watchdog, which may crash Mono.
    static int Main(string[] args) => new Xunit.Runner.InProc.SystemConsole.ConsoleRunner(args).EntryPoint().Result;

    [Fact]
    public void IndexEventsReachHandlersWithItemAndControl() {
        AxHxIndexCtrl control = new AxHxIndexCtrl();
        // Handlers append in call order, so one list records both events and their order.
        ArrayList seen = new ArrayList();
        control.OnItemSelect += (s, e) => seen.AddRange(new object[] { "select", s, e.iItem });
        control.OnItemClick += (s, e) => seen.AddRange(new object[] { "click", s, e.iItem });
        AxHxIndexCtrlEventMulticaster sink = new AxHxIndexCtrlEventMulticaster(control);
        sink.ItemSelect(3);
        sink.ItemClick(7);
        Assert.Equal(new object[] { "select", control, 3, "click", control, 7 }, seen.ToArray());
    }

    [Fact]
    public void EventsWithNoHandlerAreDropped() {
        AxHxIndexCtrlEventMulticaster sink = new AxHxIndexCtrlEventMulticaster(new AxHxIndexCtrl());
        // Record.Exception returns null when neither call throws.
        Assert.Null(Record.Exception(() => { sink.ItemSelect(1); sink.ItemClick(2); }));
    }
}
