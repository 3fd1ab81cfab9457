/*
 * Describes an input layout as two parallel lists holding a data type and a group number per
 * position, and Add keeps them the same length. A group spans from its first to its last position,
 * and positions past the end read as mask characters.
 */
using System;
using System.Collections.Generic;

namespace ZBCommonControls
{
    public class InputTemplate
    {
        private List<DataType> Type;
        private List<int> Group;

        public InputTemplate()
        {
            this.Type = new List<DataType>();
            this.Group = new List<int>();
        }

        public void Add(DataType type, int group)
        {
            this.Type.Add(type);
            this.Group.Add(group);
        }
        public void Add(DataType  type)
        {
            this.Add(type, -1);
        }
        public void Clear()
        {
            this.Type.Clear();
            this.Group.Clear();
        }
        public int FindStart(int group)
        {
            return Group.IndexOf(group);
        }
        public int FindLength(int start, int group)
        {
            // Example: groups [-1,1,1,-1] with start 1 give end 3 and length 2.
            int _end = Group.LastIndexOf(group) + 1;
            return _end - start;
        }
        public bool IsMask(int start)
        {
            // Position 0 and negative positions also count as mask.
            return start <= 0 || start >= this.Type.Count || this.Type[start] == DataType.MaskChar;
        }

        public int SelectedGroup(int x)
        {
            return this.Group[x];
        }

        public DataType SelectedType(int x)
        {
            if (x < this.Type.Count)
            {
                return this.Type[x];
            }
            return DataType.MaskChar;
        }
    }
}
