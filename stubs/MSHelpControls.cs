// Stand-in for the Help 2 controls' interop assembly, which exists only on Windows: the event
// interface of the index control, with the members that the wrapper calls.
namespace MSHelpControls {
    
    
    public interface IHxIndexViewEvents {
        
        void ItemSelect(int iItem);
        
        void ItemClick(int iItem);
    }
}
