/*
 * Writes a project as XML and reads it back through the section helpers: the project's dates and
 * customer, then one section per sub-project with its type, tree data and every value. Each value
 * keeps its type code, so it comes back as the same kind of number, flag or text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Solmelix.Base;

namespace Solmelix.Project.Xml
{
    using Project = Solmelix.Base.Project;

    public static class ProjectFile
    {
        private const string Root = "solmelix-project";
        private static readonly CultureInfo Culture = new CultureInfo("en-US");

        public static void Save(Project project, string fileName)
        {
            var doc = new XmlDocument();
            doc.AppendDeclaration();
            var root = doc.CreateElement(Root);
            doc.AppendChild(root);

            var head = root.GetSection("Project");
            head.Write("Created", project.Created);
            head.Write("Updated", project.Updated);
            head.Write("Count", project.Count);

            var customer = root.GetSection("Customer");
            customer.Write("Company", project.Customer.Company);
            customer.Write("Contact", project.Customer.Contact);
            customer.Write("Street", project.Customer.Street);
            customer.Write("City", project.Customer.City);
            customer.Write("Phone", project.Customer.Phone);
            customer.Write("Fax", project.Customer.Fax);
            customer.Write("Project", project.Customer.Project);

            for (var i = 0; i < project.Count; i++)
            {
                var subProject = project[i];
                var section = root.GetSection("SubProject" + i);
                section.Write("ProjectType", subProject.ProjectType);
                section.Write("Position", subProject.Position ?? "");
                section.Write("Description", subProject.Description ?? "");
                section.Write("Comment", subProject.Comment ?? "");
                section.Write("CountParts", subProject.CountParts);
                foreach (var key in subProject.Keys)
                {
                    var value = subProject.GetObject(key);
                    if (value == null) continue;
                    var typeCode = Type.GetTypeCode(value.GetType());
                    var entry = section.GetSection(key);
                    entry.Write("Type", typeCode);
                    entry.Write("Value", value is Enum ? Convert.ChangeType(value, typeCode) : value);
                }
            }

            doc.Save(fileName);
        }

        /// <summary>
        /// Replaces the project's content by the file's; a file that is no project throws
        /// InvalidDataException and leaves the project as it was. A damaged file throws part-way
        /// (FormatException, ArgumentException) after the project has been cleared.
        /// </summary>
        public static void Load(Project project, string fileName)
        {
            var doc = new XmlDocument();
            try
            {
                doc.Load(fileName);
            }
            catch (XmlException ex)
            {
                throw new InvalidDataException(ex.Message, ex);
            }
            var root = doc.DocumentElement;
            if (root == null || root.Name != Root || !root.HasSection("Project"))
                throw new InvalidDataException(fileName);

            var head = root.GetSection("Project");
            // The selection is cleared before the update, so the modules hear it at once.
            project.SelectedSubProject = null;
            project.BeginUpdate();
            try
            {
                project.Clear();
                project.Created = head.GetDateTime("Created");
                project.Updated = head.GetDateTime("Updated");

                var customer = root.GetSection("Customer");
                project.Customer.Company = customer.GetString("Company");
                project.Customer.Contact = customer.GetString("Contact");
                project.Customer.Street = customer.GetString("Street");
                project.Customer.City = customer.GetString("City");
                project.Customer.Phone = customer.GetString("Phone");
                project.Customer.Fax = customer.GetString("Fax");
                project.Customer.Project = customer.GetString("Project");

                var count = head.GetInt32("Count");
                for (var i = 0; i < count; i++)
                {
                    var section = root.GetSection("SubProject" + i);
                    var subProject = new SubProject(project, section.GetProjectType("ProjectType"))
                    {
                        Position = section.GetString("Position"),
                        Description = section.GetString("Description"),
                        Comment = section.GetString("Comment"),
                        CountParts = section.GetInt32("CountParts"),
                    };
                    foreach (XmlElement entry in section.ChildNodes)
                    {
                        if (entry.Attributes.Count == 0) continue;
                        var typeCode = (TypeCode)Enum.Parse(typeof(TypeCode), entry.GetString("Type"));
                        subProject.SetValue(entry.Attributes[0].Value, Convert.ChangeType(entry.GetString("Value"), typeCode, Culture));
                    }
                }
            }
            finally
            {
                // A damaged file throws part-way; the project still leaves its update.
                project.EndUpdate();
            }
        }
    }
}
