/*
 * Folder forms a tree: each node starts with an empty child list.
 */
using System.Collections.Generic;

public class Folder
{
    public string fullname{ get; set; }
    public string name { get; set; }
    public List<Folder> subFolder = new List<Folder>();
}
