/*
 * Holds public static strings and eight static 쿆 values for a subclass of 쿇.퀦. Each string field
 * with an initializer is built during type initialization by a chain of four Replace calls, each
 * swapping one marker character for another letter. Fields without an initializer stay null until
 * other code assigns them. The instance methods return a constant and a new array of the eight 쿆
 * values in a fixed order.
 */
using System;



using UnityEngine;


namespace 퀉 {
	/// <summary>
	/// Derives from 쿇.퀦. Its only instance members are a parameterless constructor and two methods
	/// that return fixed data.
	/// </summary>
	public class 쾿 : global::쿇.퀦 {

   /// <summary>
   /// Replace runs once, in the static initializer, and each call returns a new string. The result
   /// depends only on the literal and the four substitutions.
   /// </summary>
   public static string dpl = "퀧󠆠󠆠󠆠󠆣󠆣󠆢󠆢󠆡󠆡󠆢󠆢󠆠󠆠󠆠󠆡󠆢󠆢󠆢󠆡󠆠󠆢󠆡󠆡󠆣󠆣󠆡󠆡󠆢󠆣".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string dpm = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   public static string dpn = "퀧󠆠󠆠󠆠󠆣󠆡󠆠󠆣󠆣󠆢󠆡󠆡󠆡󠆠󠆡󠆢󠆡󠆠󠆡󠆡󠆣󠆡󠆠󠆢󠆡󠆡󠆡󠆡󠆣".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string dpo = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   
   
   public static string dpp = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string dpq = "퀧󠆠󠆠󠆠󠆠󠆢󠆣󠆡󠆡󠆡󠆢󠆡󠆡󠆣󠆡󠆠󠆢󠆢󠆢󠆡󠆠󠆡󠆠󠆢󠆣󠆣󠆡󠆡󠆠󠆠󠆢󠆡".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   public static string 퀳 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀖 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀑 = "퀧󠆠󠆠󠆠󠆣󠆣󠆢󠆡󠆢󠆠󠆣󠆠󠆢󠆢󠆢󠆢󠆢󠆢󠆡󠆡󠆠󠆢󠆡󠆠󠆢󠆡󠆡󠆠󠆣󠆢󠆠󠆠󠆢".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   public static string 쿌 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀘 = "퀧󠆠󠆠󠆠󠆢󠆡󠆡󠆣󠆢󠆠󠆢󠆣󠆠󠆢󠆡󠆡󠆡󠆢󠆡󠆠󠆡󠆢󠆣󠆣󠆠󠆡󠆣󠆢󠆠󠆢󠆡󠆢".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");



   public static string 쿿 = "퀧󠆠󠆠󠆠󠆡󠆣󠆣󠆢󠆢󠆣󠆠󠆣󠆠󠆢󠆢󠆡󠆢󠆡󠆡󠆡󠆠󠆢󠆣󠆢󠆠󠆢󠆡󠆣󠆡󠆢󠆠󠆡".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿝 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿍 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿟 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   public static string 퀈 = "퀧󠆠󠆠󠆠󠆡󠆢󠆣󠆢󠆡󠆡󠆣󠆠󠆡󠆢󠆢󠆡󠆢󠆠󠆢󠆠󠆡󠆡󠆡󠆠󠆢󠆠󠆢󠆠󠆡󠆡󠆢󠆣󠆠󠆡󠆠".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿆 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀮 = "퀧󠆠󠆠󠆠󠆡󠆡󠆣󠆠󠆡󠆡󠆠󠆢󠆢󠆡󠆢󠆣󠆡󠆡󠆣󠆠󠆡󠆡󠆡󠆠󠆣󠆠󠆠󠆣󠆡󠆡󠆡󠆡󠆠".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   public static string 쾷 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   public static string 퀪 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀩 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀔 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀍 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   
   public static string 쿀 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


 public static string 퀧 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   
 public static string 퀋 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   
 public static string 쾻 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   
 public static string 쿼 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   
public static string 퀊 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   
 public static string 쿉 = "퀧󠆠󠆠󠆠󠆡󠆠󠆡󠆢󠆡󠆠󠆠󠆡󠆠󠆢󠆠󠆡󠆢󠆠󠆠󠆣󠆠󠆢󠆡󠆡󠆣󠆠󠆢󠆠󠆠󠆠󠆡󠆢󠆡곁󠆠󠆠󠆠󠆡󠆣󠆡󠆠󠆡󠆡󠆢󠆡󠆡󠆡󠆠󠆡󠆣󠆣󠆠󠆡󠆢󠆠󠆡󠆠󠆡󠆢󠆠󠆠󠆡󠆢󠆠󠆣󠆠󠆠󠆣󠆠󠆣󠆡󠆢󠆡󠆠󠆡󠆣󠆠󠆢󠆡".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


public static string 퀱 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


public static string 쿧 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


public static string 쿑 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


public static string 쿠 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


public static string 쿡 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


 public static string 쿎 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


public static string 쿯 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   
 public static string 퀯 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   /// <summary>
   /// These have no initializer, so they hold null until something assigns them.
   /// </summary>
   public static string 쿃;
   public static string 쿞;
   public static string 퀰;
   public static string 쿒;
   public static string 퀝;
   public static string 쿽;
   public static string 쿦;
   public static string 쿪;
   public static string 쿓;
   public static string 퀲;
   public static string 퀟;

   public static string dpr = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");



   public static string 퀃 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿤 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   
   public static string 쿁 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 쾸 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

  
   public static string 퀡 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿂 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   public static string 퀅 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀵 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   
   public static string 쿻 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿲 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   
   public static string 쿳 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   
   public static string 쿐 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀕 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 쿚 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 퀴 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿊 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   
   public static string 쿔 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀶 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 쿘 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿏 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 쿥 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿾 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 퀓 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀥 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 쿕 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 퀒 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿫 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");

   
   public static string 쿋 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 쿹 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 쿰 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");


   
   public static string 퀚 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
   public static string 퀜 = "".Replace("󠆠","Ŋ").Replace("󠆡","ş").Replace("󠆢","ı").Replace("󠆣","ŧ");
		
			
/// <summary>
/// The first constructor argument runs 0 through 7 in declaration order, and each also takes a
/// second number. The fields are public static and not readonly, so any code can replace them.
/// </summary>
public static global::쿇.쿆 dss = new global::쿇.쿆(0,44);
		public static global::쿇.쿆 dst = new global::쿇.쿆(1,45);
		public static global::쿇.쿆 dsu = new global::쿇.쿆(2,46);
		public static global::쿇.쿆 dsv = new global::쿇.쿆(3,57);
		public static global::쿇.쿆 dsw = new global::쿇.쿆(4,58);
		public static global::쿇.쿆 dsx = new global::쿇.쿆(5,59);
		public static global::쿇.쿆 dsy = new global::쿇.쿆(6,60);
		public static global::쿇.쿆 dsz = new global::쿇.쿆(7,61);
		
		public 쾿 () {}
		
		/// <summary>
		/// Always returns 7, whatever the instance state.
		/// </summary>
		public int 쿇 () {
			return 7;
		}
		
		/// <summary>
		/// Builds a new array on every call, so changing the returned array does not affect later
		/// calls. Sorted by their first constructor argument, the elements come out as 3, 5, 6, 4,
		/// 7, 0, 1, 2.
		/// </summary>
		public global::쿇.쿆[] 퀠 () {
			global::쿇.쿆[] aiz = {dsv,dsx,dsy,dsw,dsz,dss,dst,dsu};
			return aiz;
		}
		
		
	}
	
}
