/*
 * Applies outfit and hair textures to a character model made of several renderers. The textures
 * are chosen by an outfit number, a hair style number, the body type in abb and the detail level
 * in yx. i() waits until abf exists, then picks where the two numbers come from: the entry for
 * axj, or abf's arrays at slot aga. It then calls 쿇 and T. When afz is 0 and bai is false, 쿇 first
 * tries to reuse a material from the 퀱() instance or from another slot marked in bhk or bhl, and
 * only then loads from Resources into a per-renderer copy. Every other model gets its textures
 * written straight into shared materials, so any renderer sharing them changes too.
 */
using UnityEngine;

namespace 쿇
{
    public partial class 퀡 : MonoBehaviour
    {
		/// <summary>
		/// Body type. It is written in decimal into every texture path and must match before
		/// materials are reused. A value of 1 selects the alternate middle texture, and 3 brings in
		/// the aci part and the glove tint.
		/// </summary>
		public byte abb;
		/// <summary>
		/// aca receives the same material as the main renderer. agt is searched for a named child
		/// whose renderer carries the hair material.
		/// </summary>
		public Transform aca, agt;
		/// <summary>
		/// When true, i() falls through to reading outfit and hair from abf at slot aga even if 쿉()
		/// is not 0.
		/// </summary>
		public bool yk;
		/// <summary>
		/// Middle textures are only loaded when yx is 2 or more. Below 2, just the main and hand
		/// textures are set.
		/// </summary>
		public int yx;


        /// <summary>
        /// Picks the source of the outfit and hair numbers from the first condition that matches,
        /// then dresses the model with them. The order matters: the spectator check wins over the
        /// others. The 쿉() == 3 branch can only be reached when Network.isClient is false, because
        /// 3 is above 0 and bhn is required by both. If no branch matches, nothing is dressed but
        /// T() still runs.
        /// </summary>
        void i()
        {
            // abf is needed both for 퀠() and for the arrays read later, so dressing is postponed
            // until it exists.
            if (abf == null)
            {
                // Schedules the method whose name is the string from h.gi.쿠() to run after 0.4
                // seconds, and returns without dressing the model.
                Invoke(h.gi.쿠(), 0.4f);
                return;
            }

            abf.퀠();

            if (global::쿇.퀞.쿝().axe)//If the client is a spectator
            {
                // Outfit comes from field 쿌 of the entry for axj, cast to ulong, and hair comes
                // from 퀗(). The next two branches use the same pair.
                쿇((ulong)global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿌, global::쿇.퀞.쿝().퀗());
            }
            else if (global::쿇.퀞.쿝().쿉() > 0 && Network.isClient && global::쿇.퀞.쿝().bhn)//If it's not an offline game
            {
                쿇((ulong)global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿌, global::쿇.퀞.쿝().퀗());
            }
            else if (global::쿇.퀞.쿝().쿉() == 3 && global::쿇.퀞.쿝().bhn && global::쿇.퀞.쿝().bhs)//If it's a team game
            {
                쿇((ulong)global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿌, global::쿇.퀞.쿝().퀗());
            }
            else if (global::쿇.퀞.쿝().쿉() == 0 || yk)//Otherwise
            {
                // The outfit is the stored value divided by one billion and truncated, so only the
                // part at and above the billions counts. For example, 3,250,000,000 gives 3, which
                // picks case 3 in 쿇, and any value under one billion gives 0.
                ulong dna = (ulong)(abf.mw[aga] / 1000000000);

                // Hair style for this path comes from abf.my at the same slot aga.
                쿇(dna, abf.my[aga]);
            }

            // Called after every branch, including when none of them matched.
            T();
        }

        // Runs once the rider is dressed; what it did next is lost.
        void T()
        {
        }


        /// <summary>
        /// Sets the body materials for outfit, makes the object active, then sets the hair material
        /// for hairStyle. Outfit values 0 to 6 have their own texture names and anything else is
        /// treated like 0. Hair values outside 0 to 9 load nothing.
        /// </summary>
        public void 쿇(ulong outfit, byte hairStyle)
        {
            // The reuse paths below only run when afz is 0 and bai is false. Every other model
            // takes the else branch, which writes into shared materials.
            if (afz == 0 && !global::쿇.퀞.쿝().bai)//if it's the player then
            {
                // The instance returned by 퀱(). It may be null, and each use below checks for
                // that.
                퀡 previous = (퀡)global::쿇.퀞.쿝().퀱();

                ulong ownOutfit;

                // ownOutfit is derived the same way as in i(): either abf.mw at slot zw divided by
                // one billion, or field 쿌 of the record 쿃 returns for 쿼().
                if (global::쿇.퀞.쿝().bih)//if the player has a pic in the server then
                {
                    ownOutfit = (ulong)(abf.mw[zw] / 1000000000);
                }
                else
                {
                    쿚 playerData = global::쿇.퀞.쿝().쿃(global::쿇.퀞.쿝().쿼());

                    ownOutfit = (ulong)playerData.쿌;
                }

                // Fast path: when the 퀱() instance has the same body type and the requested outfit
                // equals ownOutfit, every part material is taken from it and no texture is loaded.
                if (previous != null && abb == previous.abb && outfit == ownOutfit)
                {
                    this.renderer.sharedMaterial = previous.renderer.sharedMaterial;
                    this.acf.renderer.sharedMaterial = previous.acf.renderer.sharedMaterial;
                    this.aca.renderer.sharedMaterial = previous.aca.renderer.sharedMaterial;
                    this.acc.renderer.sharedMaterial = previous.acc.renderer.sharedMaterial;
                    this.acg.renderer.sharedMaterial = previous.acg.renderer.sharedMaterial;

                    // Only body type 3 uses the aci part, so its material is copied just then.
                    if (abb == 3)
                        this.aci.renderer.sharedMaterial = previous.aci.renderer.sharedMaterial;
                }
                else
                {
                    // Set when another slot's materials were reused, so that textures are not
                    // loaded again.
                    bool key = false;

                    // Scans slots 0 to 퀊() - 1 for a model with the same outfit and body type
                    // whose textures are marked loaded in bhk. There is no break, so when several
                    // slots match, the last one's materials are kept.
                    for (int i = 0; i < global::쿇.퀞.쿝().퀊(); i++)
                    {
                        // Slot zw is skipped here, and the next test also skips this model's own
                        // slot aga.
                        if (i == zw)
                            continue;

                        // The outfit match uses the same division by one billion as i(), so an
                        // mw[i] of 2,100,000,000 matches outfit 2.
                        if (i != aga && abf.mw[i] / 1000000000 == outfit && global::쿇.퀞.쿝().bhk[i] == 1 && akc[i].abb == abb)
                        {
                            key = true;

                            this.renderer.sharedMaterial = akc[i].renderer.sharedMaterial;
                            this.acf.renderer.sharedMaterial = akc[i].acf.renderer.sharedMaterial;
                            this.aca.renderer.sharedMaterial = akc[i].aca.renderer.sharedMaterial;
                            this.acc.renderer.sharedMaterial = akc[i].acc.renderer.sharedMaterial;
                            this.acg.renderer.sharedMaterial = akc[i].acg.renderer.sharedMaterial;

                            if (abb == 3)
                                this.aci.renderer.sharedMaterial = akc[i].aci.renderer.sharedMaterial;
                        }
                    }

                    // Nothing to borrow, so pick the texture names for this outfit and body type
                    // and build a material.
                    if (!key)
                    {
                        Texture main = null;
                        Texture mid = null;
                        Texture hands = null;

                        // Each case picks the main texture suffix for the outfit. The path is the
                        // string from h.gi.퀄쿟(), then abb in decimal, then the suffix, so abb 2
                        // puts "2" in the middle. Middle textures share one suffix except for abb
                        // 1 in outfits 1 and 3. Hands use the same suffix in every case.
                        switch (outfit)
                        {
                            // Outfit 0 loads the same textures as the default case below.
                            case 0:
                                if (yx < 2)
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀈());
                                else
                                {
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀈());
                                    mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                                }

                                hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());
                                break;
                            case 1:
                                if (yx < 2)
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쾷());
                                else
                                {
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쾷());

                                    // Body type 1 has its own middle texture for outfit 1; other
                                    // body types use the common one.
                                    if (abb == 1)
                                        mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀪());
                                    else mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                                }

                                hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());
                                break;
                            case 2:
                                if (yx < 2)
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀩());
                                else
                                {
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀩());
                                    mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                                }

                                hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());
                                break;
                            case 3:
                                if (yx < 2)
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀔());
                                else
                                {
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀔());
                                    // As in outfit 1, body type 1 gets a separate middle texture
                                    // for outfit 3.
                                    if (abb == 1)
                                        mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀍());
                                    else mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                                }

                                hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());
                                break;
                            case 4:
                                if (yx < 2)
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿀());
                                else
                                {
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿀());
                                    mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                                }

                                hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());
                                break;
                            case 5:
                                if (yx < 2)
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀧());
                                else
                                {
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀧());
                                    mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                                }

                                hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());
                                break;
                            case 6:
                                if (yx < 2)
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀋());
                                else
                                {
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀋());
                                    mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                                }

                                hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());
                                break;
                            // Any outfit above 6 loads the same textures as outfit 0.
                            default:
                                if (yx < 2)
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀈());
                                else
                                {
                                    main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀈());
                                    mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                                }

                                hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());
                                break;
                        }

                        // Starting from the 퀱() instance's material keeps its shader and settings.
                        // Reading renderer.material on the next line makes Unity give this
                        // renderer its own copy, so setting the texture leaves the other model's
                        // material unchanged.
                        if (previous != null)
                            this.renderer.sharedMaterial = previous.renderer.sharedMaterial;

                        this.renderer.material.mainTexture = main;   //Load the main texture (Bottom)

                        // mid stays null when yx is below 2 or when Resources.Load finds no asset.
                        // In that case the slot keeps whatever it held.
                        if (mid != null)
                            this.renderer.sharedMaterial.SetTexture(h.gi.퀄쾻(), mid); //Load the middle texture (only for the fat body type)

                        this.acf.renderer.sharedMaterial = this.renderer.sharedMaterial;//Make every part share the main material so it doesn't have to reload the textures
                        this.aca.renderer.sharedMaterial = this.renderer.sharedMaterial;
                        this.acc.renderer.sharedMaterial = this.renderer.sharedMaterial;
                        this.acg.renderer.sharedMaterial = this.renderer.sharedMaterial;

                        if (this.aci != null)//Check if the skin has a hand part
                            this.aci.renderer.sharedMaterial = this.renderer.sharedMaterial;

                        // At this point acf and aca share the same material object, so the three
                        // calls set the hands texture on one material. acc, acg and aci get it
                        // through that sharing as well.
                        this.renderer.sharedMaterial.SetTexture(h.gi.퀈(), hands);//Load hands textures
                        this.acf.renderer.sharedMaterial.SetTexture(h.gi.퀈(), hands);
                        this.aca.renderer.sharedMaterial.SetTexture(h.gi.퀈(), hands);

                        // Later 쿇 calls for other slots find this entry in their scan and reuse
                        // this material instead of loading textures.
                        global::쿇.퀞.쿝().bhk[aga] = 1;//Mark this skin's textures as loaded
                    }
                }
            }
            else//otherwise
            {
                // This covers every model except the local player in play. Textures go straight
                // into the materials the renderers already share, so no per-renderer copy is made
                // and every renderer using those materials shows the change.
                Texture main = null;
                Texture mid = null;
                Texture hands = null;

                switch (outfit)//Same as above
                {
                    case 0:
                        if (yx < 2)
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀈());
                        else
                        {
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀈());
                            mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                        }

                        hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());

                        // Only when bai is false and the body type is 3, the objects named by
                        // h.gi.퀄쿼() and h.gi.퀄퀊() get a half-transparent tint. The tint is white
                        // for outfits 0, 4, 5, 6 and the default, and black for 1, 2 and 3. Both
                        // objects must be in the scene, since Find's result is used directly, and
                        // the tint lands on their shared material.
                        if (!global::쿇.퀞.쿝().bai && abb == 3)//Change the gloves transparency
                        {
                            GameObject.Find(h.gi.퀄쿼()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                            GameObject.Find(h.gi.퀄퀊()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                        }

                        break;
                    case 1:
                        if (yx < 2)
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쾷());
                        else
                        {
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쾷());

                            if (abb == 1)
                                mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀪());
                            else mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                        }

                        hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());

                        if (!global::쿇.퀞.쿝().bai && abb == 3)
                        {
                            GameObject.Find(h.gi.퀄쿼()).renderer.sharedMaterial.color = new Color(0, 0, 0, 0.5f);
                            GameObject.Find(h.gi.퀄퀊()).renderer.sharedMaterial.color = new Color(0, 0, 0, 0.5f);
                        }

                        break;
                    case 2:
                        if (yx < 2)
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀩());
                        else
                        {
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀩());
                            mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                        }

                        hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());

                        if (!global::쿇.퀞.쿝().bai && abb == 3)
                        {
                            GameObject.Find(h.gi.퀄쿼()).renderer.sharedMaterial.color = new Color(0, 0, 0, 0.5f);
                            GameObject.Find(h.gi.퀄퀊()).renderer.sharedMaterial.color = new Color(0, 0, 0, 0.5f);
                        }

                        break;
                    case 3:
                        if (yx < 2)
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀔());
                        else
                        {
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀔());
                            if (abb == 1)
                                mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀍());
                            else mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                        }

                        hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());

                        if (!global::쿇.퀞.쿝().bai && abb == 3)
                        {
                            GameObject.Find(h.gi.퀄쿼()).renderer.sharedMaterial.color = new Color(0, 0, 0, 0.5f);
                            GameObject.Find(h.gi.퀄퀊()).renderer.sharedMaterial.color = new Color(0, 0, 0, 0.5f);
                        }

                        break;
                    case 4:
                        if (yx < 2)
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿀());
                        else
                        {
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿀());
                            mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                        }

                        hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());

                        if (!global::쿇.퀞.쿝().bai && abb == 3)
                        {
                            GameObject.Find(h.gi.퀄쿼()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                            GameObject.Find(h.gi.퀄퀊()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                        }

                        break;
                    case 5:
                        if (yx < 2)
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀧());
                        else
                        {
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀧());
                            mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                        }

                        hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());

                        if (!global::쿇.퀞.쿝().bai && abb == 3)
                        {
                            GameObject.Find(h.gi.퀄쿼()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                            GameObject.Find(h.gi.퀄퀊()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                        }

                        break;
                    case 6:
                        if (yx < 2)
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀋());
                        else
                        {
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀋());
                            mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                        }

                        hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());

                        if (!global::쿇.퀞.쿝().bai && abb == 3)
                        {
                            GameObject.Find(h.gi.퀄쿼()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                            GameObject.Find(h.gi.퀄퀊()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                        }

                        break;
                    default:
                        if (yx < 2)
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀈());
                        else
                        {
                            main = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀈());
                            mid = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄쿆());
                        }

                        hands = Resources.Load<Texture>(h.gi.퀄쿟() + abb + h.gi.퀄퀮());

                        if (!global::쿇.퀞.쿝().bai && abb == 3)
                        {
                            GameObject.Find(h.gi.퀄쿼()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                            GameObject.Find(h.gi.퀄퀊()).renderer.sharedMaterial.color = new Color(1, 1, 1, 0.5f);
                        }

                        break;

                }

                // Unlike the first branch, acf and aca get main set one by one here, while acc,
                // acg and aci are left untouched.
                this.renderer.sharedMaterial.mainTexture = main;

                // The middle texture only goes on the main renderer's material.
                if (mid != null)
                    this.renderer.sharedMaterial.SetTexture(h.gi.퀄쾻(), mid);

                this.acf.renderer.sharedMaterial.mainTexture = main;
                this.aca.renderer.sharedMaterial.mainTexture = main;

                // Hands go on the materials of the main renderer, acf and aca. If these share one
                // material, the calls repeat the same work.
                this.renderer.sharedMaterial.SetTexture(h.gi.퀈(), hands);
                this.acf.renderer.sharedMaterial.SetTexture(h.gi.퀈(), hands);
                this.aca.renderer.sharedMaterial.SetTexture(h.gi.퀈(), hands);
            }

            // Runs for both branches, after the body materials are set and before the hair is
            // chosen.
            this.gameObject.active = true;

            if (afz == 0 && !global::쿇.퀞.쿝().bai)//if it's the player in the game then
            {
                // Fetched again from 퀱() because the earlier local only lives inside the outfit
                // branch.
                퀡 previous = (퀡)global::쿇.퀞.쿝().퀱();

                // The test compares hairStyle only with 퀗(), not with the previous model's own
                // hair number.
                if (previous != null && global::쿇.퀞.쿝().퀗() == hairStyle)//Just like the skins, if the old player had the same hair style then copy the texture from the old player
                {
                    agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial = previous.agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial;
                }
                else
                {
                    // Same scan as for outfits, keyed on abf.my and bhl. It does not skip slot zw,
                    // and the last match wins.
                    bool key = false;

                    for (int i = 0; i < global::쿇.퀞.쿝().퀊(); i++)
                    {
                        if (i != aga && abf.my[i] == hairStyle && global::쿇.퀞.쿝().bhl[i] == 1)
                        {
                            key = true;
                            agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial = akc[i].agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial;
                        }
                    }

                    if (!key)
                    {
                        // Copies the 퀱() instance's hair material first. Reading renderer.material
                        // below then gives this child its own copy, so the texture change stays
                        // local.
                        if (previous != null)
                            agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial = previous.agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial;

                        // Each hair value 0 to 9 has its own texture name. Any other value loads
                        // nothing, and the child keeps the material it had or the one copied
                        // above.
                        switch (hairStyle)
                        {
                            case 0:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄퀱());
                                break;
                            case 1:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄쿧());
                                break;
                            case 2:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄쿑());
                                break;
                            case 3:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄쿠());
                                break;
                            case 4:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄쿡());
                                break;
                            case 5:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄쿎());
                                break;
                            case 6:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄쿯());
                                break;
                            case 7:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄퀯());
                                break;
                            case 8:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄쿃());
                                break;
                            case 9:
                                agt.FindChild(h.gi.퀄쿉()).renderer.material.mainTexture = Resources.Load<Texture>(h.gi.퀄쿞());
                                break;
                        }
                    }
                }
            }
            else//otherwise
            {
                // The hair texture is written to the child's shared material, so every renderer
                // sharing it changes. Values outside 0 to 9 change nothing.
                switch (hairStyle)//Same as above
                {
                    case 0:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄퀱());
                        break;
                    case 1:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄쿧());
                        break;
                    case 2:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄쿑());
                        break;
                    case 3:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄쿠());
                        break;
                    case 4:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄쿡());
                        break;
                    case 5:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄쿎());
                        break;
                    case 6:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄쿯());
                        break;
                    case 7:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄퀯());
                        break;
                    case 8:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄쿃());
                        break;
                    case 9:
                        agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.퀄쿞());
                        break;
                }
            }
        }
    }
}
