/*
 * Declares a SourceEntity subtype that adds no members of its own.
 */
namespace PeldaNo {
       
    public class Pdf2PowerPoint : SourceEntity {                        
        /// <summary>
        /// Passes apiKey unchanged to the matching base constructor.
        /// </summary>
        public Pdf2PowerPoint(int apiKey) : base(apiKey){}
        
        public Pdf2PowerPoint() : base(){}
    }
   
    
}
