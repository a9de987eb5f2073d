/*
 * Keeps items in descending order of djd.퀠 and pushes that order into sibling indices. On every
 * 31st Update it sorts the array, then calls djc.SetSiblingIndex for each item whose cached 쿇
 * differs from its new index, skipping items whose djd.퀠 is -99999.
 */
using UnityEngine;
using System;

namespace 퀉 {
    public class ZOrderSorter : MonoBehaviour {
        public ZOrderSorter() { }
        public 쿑[] items;
 
        private byte frameCounter = 0;
 
        void Start () {

        }

        /// <summary>
        /// Array.Sort is not stable, so items with equal values may swap places between sorts.
        /// </summary>
        int CompareByOrder(쿑 a,쿑 b) {
            if (a.djd.퀠 > b.djd.퀠) return -1;
            else if (a.djd.퀠 < b.djd.퀠) return 1;
            return 0;
        }

        // Update is called once per frame
        void Update () {
            if (frameCounter >= 30) {
                frameCounter = 0;
                Array.Sort(items, CompareByOrder);
                for (int i = 0; i < items.Length; i++) {
                    if (items[i].djd.퀠 != -99999 && items[i].쿇 != i) {
                        items[i].djc.SetSiblingIndex(i);
                        items[i].쿇 = i;
                    }
                }
            }
            else {
                frameCounter++;
            }
        }
    }
}
