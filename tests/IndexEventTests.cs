using AxMSHelpControls;
using Xunit;

public class IndexEventTests {
    [Fact]
    public void IndexEventsReachHandlersWithItemAndControl() {
        AxHxIndexCtrl control = new AxHxIndexCtrl();
        object selectSender = null, clickSender = null;
        int selected = 0, clicked = 0;
        control.OnItemSelect += (s, e) => { selectSender = s; selected = e.iItem; };
        control.OnItemClick += (s, e) => { clickSender = s; clicked = e.iItem; };
        AxHxIndexCtrlEventMulticaster sink = new AxHxIndexCtrlEventMulticaster(control);
        sink.ItemSelect(3);
        sink.ItemClick(7);
        Assert.Same(control, selectSender);
        Assert.Equal(3, selected);
        Assert.Same(control, clickSender);
        Assert.Equal(7, clicked);
    }

    [Fact]
    public void EventsWithNoHandlerAreDropped() {
        AxHxIndexCtrlEventMulticaster sink = new AxHxIndexCtrlEventMulticaster(new AxHxIndexCtrl());
        Assert.Null(Record.Exception(() => { sink.ItemSelect(1); sink.ItemClick(2); }));
    }
}
