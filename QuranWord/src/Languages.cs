/*
 * Seven languages, numbered from zero in declared order, English being 0.
 */
namespace QuranWord {
    
    
    public enum Languages {
        
        English,
        
        Arabic,
        
        Persian,
        
        Malay,
        
        Turkish,
        
        Urdu,
        
        French,
    }
}
