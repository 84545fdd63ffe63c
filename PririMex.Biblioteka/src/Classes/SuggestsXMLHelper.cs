/*
 * Reads suggestions from an XML file whose root element holds sug elements, each with a title and
 * a body, and picks one at random. The loaders replace the document and clear the cached
 * dictionary. GetSuggestions rebuilds that dictionary of position to title and body.
 * RandSelectSuggestion loads and builds lazily before drawing one entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace PririMex.Biblioteka.Classes {
    class SuggestsXMLHelper {

        protected string path;
        protected XmlDocument xml;
        protected Dictionary<int, string[]> dict;
        protected Random randomizer;
        bool isDocumentLoaded = false;

        public SuggestsXMLHelper(string path) {
            this.path = path;
        }

        /// <summary>
        /// Writes a root-only file but leaves isDocumentLoaded false, so the next lookup reloads
        /// from the file.
        /// </summary>
        public void CreateEmptyXML() {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("root"));

            doc.Save(path);
            this.xml = doc;
        }

        public XmlDocument LoadDocument() {
            try {
                this.xml = new XmlDocument();
                // With no resolver, external DTDs or entities are not fetched during loading.
                xml.XmlResolver = null;
                xml.Load(this.path);
                this.isDocumentLoaded = true;
                randomizer = new Random();
                dict = null;
            } catch {
                return null;
            }
            return xml;
        }

        public XmlDocument LoadDocument(string doc) {
            try {
                this.xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.LoadXml(doc);
                this.isDocumentLoaded = true;
                randomizer = new Random();
                dict = null;
            } catch {
                return null;
            }
            return xml;
        }

        public Dictionary<int, string[]> GetSuggestions() {
            // A failed load leaves an empty document, so the result is then an empty dictionary.
            if(!this.isDocumentLoaded) LoadDocument();
            //przepisujemy sugestie tylko jesli zawieraja jeden element title, jeden body
            
            XmlNodeList sugestions = this.xml.SelectNodes("root/sug");
            dict = new Dictionary<int, string[]>(sugestions.Count);
            for(int i = 0; i < sugestions.Count; i++) {
                var sug = sugestions[i];
                var title = sug.SelectNodes("title");
                var body = sug.SelectNodes("body");

                // A sug element with zero or several titles or bodies is skipped, and keys keep
                // the original position: with three sug elements and the second skipped, the keys
                // are 0 and 2.
                if(title.Count == 1 && body.Count == 1) {   
                    var pair = new string[] { title[0].InnerXml.Trim(), body[0].InnerXml.Trim()}; //i wstaw je do tablicy nagłówek-treść 
                    dict.Add(i, pair);
                }
            }

            return dict;
        }

        public string[] RandSelectSuggestion() {
            if(!isDocumentLoaded) {
                if(LoadDocument() == null) return null;
            }
            if(dict == null) this.GetSuggestions();
            if(dict.Count == 0) return null;
            // Next returns a value from 0 to Count-1, which is used as a position among the
            // values, not as a key.
            int ind = randomizer.Next(dict.Count);
            return dict.Values.ElementAt(ind);
        }


    }
}
