/*
 * Shows a checkbox tree of entries read from an XML auxiliary table and returns the checked
 * entries as text lines. The caller sets auxTablesPath, calls cargarFichero to fill the tree for a
 * given table type, and sets selectValue to the lines to preselect before the form loads. On load
 * those lines are matched against the tree and the matching nodes are checked. While the form is
 * open, checking a node checks its ancestors, and unchecking a node's last checked child unchecks
 * the parent, repeating upward. Accepting rebuilds selectValue from the checked nodes, one per
 * line, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.IO;

namespace GesFicCom
{
    public partial class frmAuxTables : Form
    {
        /// <summary>
        /// Table type key, compared through ToString() in CargarDatos to choose the XML element and
        /// attribute to read; a value matching no case leaves the tree empty.
        /// </summary>
        private object tipo = new object();
        private string filePath;
        private string fileName;

        /// <summary>
        /// Serves as both input and output: before load it holds the newline-separated entries to
        /// preselect, and after Aceptar it holds the checked entries joined by "\r\n". It must not
        /// be null when the form loads, because Load calls Contains on it; the exception is caught
        /// and shown as a message.
        /// </summary>
        public string selectValue { set; get; }
        public string auxTablesPath { set; get; }

        //Inicio
        public frmAuxTables()
        {
            InitializeComponent();
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilt from scratch so earlier or preselected text never survives an accept.
                selectValue = string.Empty;

                // Only root nodes are scanned here, in their sorted tree order; each checked root
                // is followed at once by its checked descendants from ValidateNode, so "A" with
                // checked child "B" gives "A\r\nB".
                for (int i = 0; i <= (treeViewDatos.Nodes.Count - 1); i++)
                {
                    if (treeViewDatos.Nodes[i].Checked)
                    {
                        if (selectValue == string.Empty)
                        {
                            selectValue = treeViewDatos.Nodes[i].Text;
                        }
                        else
                        {
                            selectValue = selectValue + "\r\n" + treeViewDatos.Nodes[i].Text;
                        }
                        //Validación de subnodos
                        ValidateNode(treeViewDatos.Nodes[i]);
                    }
                }

                // Setting DialogResult closes a modal dialog and reports OK to the caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmAuxTables_Load(object sender, EventArgs e)
        {
            try
            {
                // Text using bare "\n" separators is normalised, so "A\nB" becomes "A\r\nB" and
                // the split below yields ["A","B"].
                if (selectValue.Contains("\r\n") == false)
                {
                    selectValue = selectValue.Replace("\n", "\r\n");
                }

                if (selectValue.Length > 0)
                {
                    // Lines are trimmed so that stray spaces around an entry do not prevent a
                    // match with node text.
                    string[] strArray = Regex.Split(selectValue, "\r\n");
                    List<string> lineas = new List<string>();
                    foreach (string st in strArray)
                    {
                        lineas.Add(st.Trim());
                    }

                    for (int i = 0; i <= (treeViewDatos.Nodes.Count - 1); i++)
                    {
                        TreeNode nodo = treeViewDatos.Nodes[i];
                        // Writes each visited node's path and child count to the console; it plays
                        // no part in the selection.
                        Console.WriteLine(nodo.FullPath + ":" + nodo.Nodes.Count);
                        // The matched line is overwritten with the node's FullPath, which for a
                        // root equals its text. This stops the same line from matching again and
                        // lets CheckNode find the parent path when it checks the children.
                        if (lineas.Contains(nodo.Text.Trim()))
                        {
                            //Se elimina para no repetir y perder la posición
                            lineas[lineas.IndexOf(nodo.Text.Trim())] = nodo.FullPath;
                            nodo.Checked = true;
                        }

                        //Búsqueda de selección en nodos subordinados
                        if (nodo.Nodes.Count > 0)
                        {
                            // Children are matched only after their root has been checked, because
                            // CheckNode requires the parent to be checked already.
                            CheckNode(nodo, lineas);
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, sender.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void cargarFichero(object tip, string file, string titulo)
        {
            // The type must be set before CargarDatos runs, since it decides how the file is
            // parsed.
            tipo = tip;

            fileName = file;
            // auxTablesPath has to be assigned before this call; the path is built by plain
            // concatenation with a backslash.
            filePath = auxTablesPath + "\\" + file;
            this.Text = titulo;

            CargarDatos();
        }

        private void CargarDatos()
        {
            //Limpieza de datos
            List<string> st = new List<string>();
            // The tree is cleared, so loading a second file replaces the earlier nodes instead of
            // adding to them.
            treeViewDatos.Nodes.Clear();
            treeViewDatos.CheckBoxes = true;
            treeViewDatos.ShowNodeToolTips = true;

            try
            {
                // A missing file only shows a warning and leaves the tree empty, so accepting then
                // returns an empty selectValue.
                if (System.IO.File.Exists(filePath) == false)
                {
                    MessageBox.Show("El fichero \"" + fileName + "\" no existe.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var datos = XDocument.Load(filePath);

                // PRODUCTOS and CLASIFICACIONES_CLP build a nested tree from the XML hierarchy.
                // The other types collect a flat list of attribute values in st, which becomes
                // root nodes after the switch.
                switch (tipo.ToString())
                {
                    case "PRODUCTOS":
                        XmlDocument xmlDoc = new XmlDocument();
                        // A null resolver keeps XmlDocument from fetching external resources such
                        // as DTDs while loading.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(filePath);
                        if (xmlDoc.DocumentElement.HasChildNodes)
                        {
                            XmlNodeList rootNode = xmlDoc.DocumentElement.ChildNodes;
                            for (int i = 0; i <= (rootNode.Count - 1); i++)
                            {
                                XmlNode childNode = xmlDoc.DocumentElement.ChildNodes[i];
                                TreeNode tmp = new TreeNode();

                                // Every child of the document element needs a NOMBRE attribute; if
                                // one is missing, the exception goes to the catch below and
                                // loading stops.
                                tmp.Text = childNode.Attributes.GetNamedItem("NOMBRE").Value;
                                tmp.Name = childNode.Attributes.GetNamedItem("NOMBRE").Value;
                                tmp.ToolTipText = childNode.Attributes.GetNamedItem("NOMBRE").Value;

                                treeViewDatos.Nodes.Add(tmp);
                                // Name is set a second time after the node is added, because
                                // FullPath can only be read once the node belongs to a TreeView.
                                tmp.Name = tmp.FullPath;

                                AddNode(childNode, tmp);
                            }
                        }
                        break;
                    case "CLASIFICACIONES":
                        // Flat tables read one attribute from every matching element at any depth,
                        // and in document order: NOMBRE for most types, and TIPO for USUARIOS and
                        // PICTOGRAMAS.
                        st = datos.Descendants("CLASIFICACION").Select(datos1 => datos1.Attribute("NOMBRE").Value).ToList();
                        break;
                    case "CLASIFICACIONES_CLP":
                        xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(filePath);
                        if (xmlDoc.DocumentElement.HasChildNodes)
                        {
                            XmlNodeList rootNode = xmlDoc.DocumentElement.ChildNodes;
                            for (int i = 0; i <= (rootNode.Count - 1); i++)
                            {
                                XmlNode childNode = xmlDoc.DocumentElement.ChildNodes[i];
                                TreeNode tmp = new TreeNode();

                                tmp.Text = childNode.Attributes.GetNamedItem("NOMBRE").Value;
                                tmp.Name = childNode.Attributes.GetNamedItem("NOMBRE").Value;
                                tmp.ToolTipText = childNode.Attributes.GetNamedItem("NOMBRE").Value;

                                treeViewDatos.Nodes.Add(tmp);
                                tmp.Name = tmp.FullPath;

                                AddNode(childNode, tmp);
                            }
                        }
                        break;
                    case "PRESENTACIONES":
                        st = datos.Descendants("PRESENTACION").Select(datos1 => datos1.Attribute("NOMBRE").Value).ToList();
                        break;
                    case "USUARIOS":
                        st = datos.Descendants("USUARIO").Select(datos1 => datos1.Attribute("TIPO").Value).ToList();
                        break;
                    case "PELIGROS":
                        st = datos.Descendants("PELIGRO").Select(datos1 => datos1.Attribute("NOMBRE").Value).ToList();
                        break;
                    case "PRECAUCIONES":
                        st = datos.Descendants("PRECAUCION").Select(datos1 => datos1.Attribute("NOMBRE").Value).ToList();
                        break;
                    case "PICTOGRAMAS":
                        st = datos.Descendants("PICTOGRAMA").Select(datos1 => datos1.Attribute("TIPO").Value).ToList();
                        break;
                }

                if (st.Count() > 0)
                {
                    foreach (string s in st)
                    {
                        TreeNode tmp = new TreeNode();
                        tmp.Text = s;
                        tmp.Name = s;
                        tmp.ToolTipText = s;

                        treeViewDatos.Nodes.Add(tmp);
                        tmp.Name = tmp.FullPath;
                    }

                    // Only the flat lists are expanded here; the nested trees from the XmlDocument
                    // branches stay collapsed.
                    treeViewDatos.ExpandAll();
                }
                // Sorting runs after all nodes are built, so the order shown and the order of
                // selectValue after accept are alphabetical, not the file's order.
                treeViewDatos.Sort();
            }
            catch (Exception excp)
            {
                MessageBox.Show("Error al cargar el Fichero \"" + fileName + "\"\n\n " + excp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recursively mirrors the XML child elements under inTreeNode. Each child becomes a node
        /// named by its NOMBRE attribute, with Name holding its full path, for example
        /// "Parent\Child".
        /// </summary>
        private void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
        {
            try
            {
                if (inXmlNode.HasChildNodes)
                {
                    XmlNodeList nodeList = inXmlNode.ChildNodes;
                    for (int i = 0; i <= (nodeList.Count - 1); i++)
                    {
                        XmlNode xNode = inXmlNode.ChildNodes[i];
                        TreeNode tmp = new TreeNode();

                        tmp.Text = xNode.Attributes.GetNamedItem("NOMBRE").Value;
                        tmp.Name = xNode.Attributes.GetNamedItem("NOMBRE").Value;
                        tmp.ToolTipText = xNode.Attributes.GetNamedItem("NOMBRE").Value;

                        inTreeNode.Nodes.Add(tmp);
                        tmp.Name = tmp.FullPath;

                        // Nodes[i] is the tmp just added, since the tree is not sorted until
                        // CargarDatos finishes.
                        AddNode(xNode, inTreeNode.Nodes[i]);
                    }
                }
                else
                {
                    // A node with no XML children is a leaf; its text is set again from the same
                    // NOMBRE attribute.
                    inTreeNode.Text = inXmlNode.Attributes.GetNamedItem("NOMBRE").Value;
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, this.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends the checked children of inTreeNode to selectValue depth-first. A checked child
        /// is skipped if its parent is unchecked, because unchecking a parent leaves its children's
        /// checkboxes as they were.
        /// </summary>
        private void ValidateNode(TreeNode inTreeNode)
        {
            try
            {
                if (inTreeNode.Nodes.Count > 0)
                {
                    for (int i = 0; i <= (inTreeNode.Nodes.Count - 1); i++)
                    {
                        TreeNode nodo = inTreeNode.Nodes[i];
                        if (nodo.Checked && nodo.Parent.Checked)
                        {
                            if (selectValue == string.Empty)
                            {
                                selectValue = nodo.Text;
                            }
                            else
                            {
                                selectValue = selectValue + "\r\n" + nodo.Text;
                            }
                            ValidateNode(nodo);
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, this.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks a child when its text is among the lines, its parent's FullPath was already
        /// written into the lines by an earlier match, and the parent is checked. The child's line
        /// is then replaced by its own FullPath, so its own children can match in turn.
        /// </summary>
        private void CheckNode(TreeNode inTreeNode, List<string> lineas)
        {
            try
            {
                if (inTreeNode.Nodes.Count > 0)
                {
                    for (int i = 0; i <= (inTreeNode.Nodes.Count - 1); i++)
                    {
                        TreeNode nodo = inTreeNode.Nodes[i];
                        Console.WriteLine(nodo.FullPath + ":" + nodo.Nodes.Count);
                        // Unlike the root match, the node text is not trimmed here, so a child
                        // whose text has edge spaces cannot match the trimmed lines.
                        if (lineas.Contains(nodo.Parent.FullPath) && lineas.Contains(nodo.Text) && nodo.Parent.Checked)
                        {
                            //Se elimina para no repetir y perder la posición
                            lineas[lineas.IndexOf(nodo.Text)] = nodo.FullPath;
                            nodo.Checked = true;
                        }

                        //Búsqueda de selección en nodos subordinados
                        if (nodo.Nodes.Count > 0)
                        {
                            CheckNode(nodo, lineas);
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, this.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void treeViewDatos_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// Fires for user clicks and also for Checked changes made in code, so the propagation
        /// below can trigger this handler again further up the tree; root nodes are ignored.
        /// </summary>
        private void treeViewDatos_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                // Checking a child checks its parent. The parent's own AfterCheck then checks the
                // grandparent, so the check rises to the root.
                if (e.Node.Checked)
                {
                    NodeParentsCheck(e.Node);
                }
                else
                {
                    // Unchecking a child unchecks its parent only when no other child of that
                    // parent remains checked.
                    NodeSelectedCheck(e.Node.Parent);
                }
            }
        }

        private void treeViewDatos_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
        }

        private void NodeParentsCheck(TreeNode Node)
        {
            TreeNode par = Node.Parent;
            par.Checked = Node.Checked;

            if (par.Parent != null)
            {
                // The parent has just been checked because of a checked child, so this scan finds
                // that child and leaves the parent checked.
                NodeSelectedCheck(par);
            }
        }

        /// <summary>
        /// Walks the children through FirstNode/NextNode exactly Nodes.Count times. If none is
        /// checked, Node is unchecked and the same test runs on its parent, so empty branches clear
        /// upward until an ancestor with another checked child is reached.
        /// </summary>
        private void NodeSelectedCheck(TreeNode Node)
        {
            TreeNode hijo;
            bool marcado;
            marcado = false;
            try
            {
                hijo = Node.FirstNode;
                for (int i = 1; i <= Node.Nodes.Count; i++)
                {
                    if (hijo.Checked)
                    {
                        marcado = true;
                        break;
                    }
                    hijo = hijo.NextNode;
                }
                if (marcado == false)
                {
                    Node.Checked = false;
                    if (Node.Parent != null)
                    {
                        NodeSelectedCheck(Node.Parent);
                    }
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, this.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
