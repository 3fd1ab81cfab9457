// Stand-in for the commercial report engine that lets this project's code run.
// Written from this project's callers: the page and component tree they resize and switch off.
// There are no report templates, so a component asked for by name is made on first use.

using System.Collections.Generic;

namespace Stimulsoft.Report.Components
{
    public enum StiPageOrientation
    {
        Portrait = 0,
        Landscape = 1
    }

    public class StiComponent
    {
        public StiComponent(string name)
        {
            Name = name;
            Enabled = true;
        }

        public string Name { get; set; }

        public double Left { get; set; }

        public double Width { get; set; }

        /// <summary>
        /// A disabled "titColN"/"txtColN" hides the data column named N (see RenderedReport).
        /// </summary>
        public bool Enabled { get; set; }
    }

    public class StiComponentsCollection : List<StiComponent>
    {
        /// <summary>
        /// The component with this name, made and added when the collection has none.
        /// </summary>
        public StiComponent this[string name]
        {
            get
            {
                StiComponent component = Find(c => c.Name == name);

                if (component == null)
                {
                    component = new StiComponent(name);
                    Add(component);
                }

                return component;
            }
        }
    }

    public class StiContainer : StiComponent
    {
        private readonly StiComponentsCollection components = new StiComponentsCollection();

        public StiContainer(string name) : base(name)
        {
        }

        public StiComponentsCollection Components
        {
            get { return components; }
        }
    }

    public class StiPage : StiContainer
    {
        public StiPage(string name) : base(name)
        {
        }

        /// <summary>
        /// Landscape prints the page across (PrintDocument landscape).
        /// </summary>
        public StiPageOrientation Orientation { get; set; }
    }

    public class StiPagesCollection : List<StiPage>
    {
    }
}
