// Plays the index control's part, as Mono has no COM: for each "select N" or "click N" it calls
// the event sink that CreateSink would connect.
class Program {
    static void Main(string[] args) {
        AxMSHelpControls.AxHxIndexCtrl control = new AxMSHelpControls.AxHxIndexCtrl();
        control.OnItemSelect += (sender, e) => System.Console.WriteLine("Item " + e.iItem + " selected");
        control.OnItemClick += (sender, e) => System.Console.WriteLine("Item " + e.iItem + " clicked");
        AxMSHelpControls.AxHxIndexCtrlEventMulticaster sink = new AxMSHelpControls.AxHxIndexCtrlEventMulticaster(control);
        for (int i = 0; i + 1 < args.Length; i += 2) {
            if (args[i] == "select") sink.ItemSelect(int.Parse(args[i + 1]));
            else if (args[i] == "click") sink.ItemClick(int.Parse(args[i + 1]));
        }
    }
}
