/*
 * Draws a fake shadow for a model by cloning its mesh, or its skinned mesh with the same bones,
 * into a new root object that renders with its own copy of shadowMaterial. Build makes a planar
 * clone from modelRenderer and, when projectionModelRenderer is set, a projection clone; only the
 * active one is enabled, and it takes the anchor's scale. Every LateUpdate, the active clone is
 * moved to the anchor's pose, and a 4x4 matrix that flattens points onto groundPlane along the
 * light is written, together with the ground's up vector, into the active material. The camera
 * distance is sampled every fourth frame, and beyond 150 units the clone and the luzfalsa
 * component are disabled.
 */
using UnityEngine;
using h;
using 쿇;
 
[RequireComponent(typeof(Renderer))]
public class PlaneShadows : MonoBehaviour {
    public PlaneShadows() { }
    public Transform groundPlane;
    public Renderer modelRenderer;
    public Renderer projectionModelRenderer;
    public Renderer anchorRenderer;
    private GameObject activeShadow;
    private GameObject planarShadow;
    private GameObject projectionShadow;
    public Material djn;
    private Material activeMaterial;
    private Material planarMaterial;
    private Material projectionMaterial;
    public Light djq;
    public Camera djr;
    /// <summary>
    /// Rebuilt in place on every LateUpdate; a light type that matches no case leaves the previous
    /// values in it.
    /// </summary>
    private Matrix4x4 shadowMatrix = new Matrix4x4();
    private Vector3 lightVector;
    private Vector3 planeNormal;
    private Vector3 planePoint;
    private float planeDistance;
    private float lightDot;
    private Transform selfTransform;
    private Transform activeShadowTransform;
    private Transform planarShadowTransform;
    private Transform projectionShadowTransform;
    private Transform cameraTransform;
    private Transform anchorTransform;
    private luzfalsa fakeLight;
    private bool initialized;
    /// <summary>
    /// A value of 0 makes Build pick the planar clone; any other value, which UseProjectionShadow
    /// sets to 2 before Build runs, picks the projection clone. Only Build reads it.
    /// </summary>
    private byte shadowMode = 0;
    private int matrixPropertyId;
    private int planeNormalPropertyId;
    private float cameraDistance;
    /// <summary>
    /// Counts from 0 to 3; the camera distance is refreshed when it reaches 3, so once every four
    /// LateUpdate calls.
    /// </summary>
    private int distanceCheckCounter = 0;
    /// <summary>
    /// Holds 1 while LateUpdate has hidden the shadow for being far away, 2 while SetHidden(true)
    /// has hidden it, otherwise 0. OnEnable leaves a hidden shadow off, while the Use methods,
    /// SetHidden(false) and reini reset it to 0.
    /// </summary>
    private int hiddenBy = 0;

    void Awake() {
        // When 퀞.쿝().쿫() is not 1 and no object named by gi.퀳퀴() exists, the component removes
        // itself at once, so Start and Build never run for it.
        if(퀞.쿝().쿫()!=1)
            if (GameObject.Find(gi.퀳퀴()) == null)
                DestroyImmediate(this);
    }
 
    /// <summary>
    /// Needs modelRenderer, anchorRenderer and a main camera to be present. LateUpdate does no work
    /// until this has set activeShadow.
    /// </summary>
    public void Build() {
        // The clone is a new root object, so it ignores the model's hierarchy; it gets its pose
        // from the anchor in LateUpdate, and its scale only here and when switching modes.
        planarShadow = new GameObject (modelRenderer.gameObject.name + gi.쿝퀏());
        if (null != projectionModelRenderer) projectionShadow = new GameObject (projectionModelRenderer.gameObject.name + gi.쿝쿛());
 
        selfTransform = transform;
        planarShadowTransform = planarShadow.transform;
        if(null!=projectionModelRenderer)
            projectionShadowTransform = projectionShadow.transform;
 
        activeShadowTransform = planarShadowTransform;
        anchorTransform = anchorRenderer.transform;
 
        cameraTransform = Camera.main.transform;
 
 
        fakeLight = this.GetComponent<luzfalsa>();
 
        // The projection clone is built as the same renderer kind as modelRenderer, so
        // projectionModelRenderer must be of that kind too.
        if (modelRenderer.GetType () == typeof(MeshRenderer)) {
            planarShadow.AddComponent<MeshFilter>();
            planarShadow.GetComponent<MeshFilter> ().sharedMesh = modelRenderer.gameObject.GetComponent<MeshFilter> ().sharedMesh;
            var planarRenderer = planarShadow.AddComponent<MeshRenderer> ();
            // Each clone gets its own copy of shadowMaterial, so writing the matrix into one does
            // not change the other clone or the asset.
            planarRenderer.sharedMaterial = new Material (djn);
            planarRenderer.castShadows = false;
            planarRenderer.receiveShadows = false;
            planarMaterial = planarRenderer.sharedMaterial;
 
            if (null != projectionModelRenderer) {
                projectionShadow.AddComponent<MeshFilter>();
                projectionShadow.GetComponent<MeshFilter> ().sharedMesh = projectionModelRenderer.gameObject.GetComponent<MeshFilter> ().sharedMesh;
                MeshRenderer projectionRenderer = projectionShadow.AddComponent<MeshRenderer> ();
                projectionRenderer.sharedMaterial = new Material (djn);
                projectionRenderer.castShadows = false;
                projectionRenderer.receiveShadows = false;
                projectionMaterial = projectionRenderer.sharedMaterial;
            }
        } else if (modelRenderer.GetType () == typeof(SkinnedMeshRenderer)) {
            SkinnedMeshRenderer sourceSkin = (SkinnedMeshRenderer)modelRenderer;
            SkinnedMeshRenderer planarSkin = planarShadow.AddComponent<SkinnedMeshRenderer> ();
            planarSkin.sharedMesh = sourceSkin.sharedMesh;  // share the mesh with the cloned node
            planarSkin.bones = sourceSkin.bones;            // share the skeleton with the cloned node
            planarSkin.sharedMaterial = new Material (djn);
            planarSkin.castShadows = false;
            planarSkin.receiveShadows = false;
            planarSkin.updateWhenOffscreen = true;
            planarMaterial = planarSkin.sharedMaterial;
 
 
            if (null != projectionModelRenderer) {
                SkinnedMeshRenderer projectionSourceSkin = (SkinnedMeshRenderer)projectionModelRenderer;

                SkinnedMeshRenderer projectionSkin = projectionShadow.AddComponent<SkinnedMeshRenderer> ();
                projectionSkin.sharedMesh = projectionSourceSkin.sharedMesh;  // share the mesh with the cloned node
                projectionSkin.bones = projectionSourceSkin.bones;            // share the skeleton with the cloned node
                projectionSkin.sharedMaterial = new Material (djn);
                projectionSkin.castShadows = false;
                projectionSkin.receiveShadows = false;
                projectionSkin.updateWhenOffscreen = true;
                projectionMaterial = projectionSkin.sharedMaterial;
            }
        }
        
        // The projection clone starts hidden; the else branch below shows it only when shadowMode
        // asks for it.
        if (null != projectionModelRenderer) projectionShadow.renderer.enabled = false;

        if (shadowMode == 0) {
            activeShadow = planarShadow;
            activeMaterial = planarMaterial;
            
        }
        else {
            activeShadow = projectionShadow;
            activeShadow.renderer.enabled = true;
            activeMaterial = projectionMaterial;
            activeShadowTransform = projectionShadowTransform;
            planarShadow.renderer.enabled = false;
        }
 
        initialized = true;
 
        matrixPropertyId = Shader.PropertyToID (gi.쿝퀐());
        planeNormalPropertyId = Shader.PropertyToID (gi.쿝퀎());
 
        // Scale is copied once here; later changes to the anchor's scale are picked up only by
        // UsePlanarShadow or UseProjectionShadow.
        activeShadowTransform.localScale = anchorTransform.localScale;
    }
 
    /// <summary>
    /// Destroys any clones left from an earlier Build call before building again, so calling Build
    /// before Start leaves no stray objects.
    /// </summary>
    void Start() {
        if(null!=activeShadow)  Destroy (activeShadow);
        if(null!=planarShadow)  Destroy (planarShadow);
        if(null!=projectionShadow)  Destroy (projectionShadow);
        this.Build ();
    }
 
    void OnDisable() {
        if(null!=activeShadow)  activeShadow.renderer.enabled = false;
        if(null!=planarShadow)  planarShadow.renderer.enabled = false;
        if(null!=projectionShadow)  projectionShadow.renderer.enabled = false;
    }
 
    /// <summary>
    /// On the first enable this runs before Start, while activeShadow is still null, so nothing is
    /// shown until Build has run.
    /// </summary>
    void OnEnable() {
        if(null!=activeShadow)  if(0==hiddenBy) activeShadow.renderer.enabled = true;
    }
 
    void OnDestroy() {
        Destroy (activeShadow);
        Destroy (planarShadow);
        Destroy (projectionShadow);
    }
 
    // planar shadow
    public void UsePlanarShadow() {
        if (initialized) {
            activeShadow.renderer.enabled = false;
            activeShadow = planarShadow;
            hiddenBy = 0;
            activeShadow.renderer.enabled = true;
            fakeLight.enabled = true;
            activeMaterial = planarMaterial;
            activeShadowTransform = planarShadowTransform;
 
            activeShadowTransform.localScale = anchorTransform.localScale;
        }
    }
 
    //projection
    public void UseProjectionShadow() {
 
        if (initialized) {
            activeShadow.renderer.enabled = false;
            activeShadow = projectionShadow;
            hiddenBy = 0;
            activeShadow.renderer.enabled = true;
            fakeLight.enabled = true;
            activeMaterial = projectionMaterial;
            activeShadowTransform = projectionShadowTransform;
 
            activeShadowTransform.localScale = anchorTransform.localScale;
        }
        else {
            // Makes Build start with the projection clone.
            shadowMode = 2;
        }
    }
 
    //shadows YN
    public void SetHidden(bool hidden) {
 
        if (activeShadow) {
            if (hidden) {
                hiddenBy = 2;
                activeShadow.renderer.enabled = false;
            } else {
                hiddenBy = 0;
                activeShadow.renderer.enabled = true;
                fakeLight.enabled = true;
            }
        }
    }
 
 
    void LateUpdate() {
        if (activeShadow&&djq) {
            // Between samples, a shadow hidden by distance returns early, so it can reappear only
            // on a sampling call. cameraDistance starts at 0, so the first calls treat the camera
            // as near.
            if(3==distanceCheckCounter) {
                cameraDistance = Vector3.Distance(cameraTransform.position, selfTransform.position);
                distanceCheckCounter = 0;
            }
            else {
                distanceCheckCounter++;
                if(1==hiddenBy) return;
            }
 
            // Past 150 units, the clone and luzfalsa are disabled once, and the flag then skips
            // that work; every such call returns before any matrix work.
            if(cameraDistance>150) {
                if (0 == hiddenBy) {
                    hiddenBy = 1;
                    activeShadow.renderer.enabled=false;
                    fakeLight.enabled=false;
                }
                return;
            }
 
            if (1 == hiddenBy) {
                hiddenBy = 0;

                activeShadow.renderer.enabled = true;
                fakeLight.enabled = true;
            }
 
 
            // Because the clone has no parent, these world values place it fully.
            activeShadowTransform.position = anchorTransform.position;
            activeShadowTransform.rotation = anchorTransform.rotation;
 
            switch (djq.type) {
            // For a point light at L and a normal n = -up through point P, X maps to ((n·P − n·L)X
            // + (n·X − n·P)L) / (n·X − n·L), which is where the line from L through X meets the
            // plane. For example, ground at y=0, L=(0,10,0) and X=(2,5,0) give planeDistance 10,
            // lightDot −10, xyz (20,0,0) and w 5, so the result is (4,0,0).
            case LightType.Point:
                lightVector = djq.transform.position;
                planeNormal = -groundPlane.up;
                planePoint = groundPlane.position;
                lightDot = Vector3.Dot (lightVector, planeNormal);
                planeDistance = Vector3.Dot (planePoint, planeNormal) - lightDot;
                shadowMatrix [0, 0] = lightVector.x * planeNormal.x + planeDistance;
                shadowMatrix [1, 0] = lightVector.y * planeNormal.x;
                shadowMatrix [2, 0] = lightVector.z * planeNormal.x;
                shadowMatrix [3, 0] = planeNormal.x;
                shadowMatrix [0, 1] = lightVector.x * planeNormal.y;
                shadowMatrix [1, 1] = lightVector.y * planeNormal.y + planeDistance;
                shadowMatrix [2, 1] = lightVector.z * planeNormal.y;
                shadowMatrix [3, 1] = planeNormal.y;
                shadowMatrix [0, 2] = lightVector.x * planeNormal.z;
                shadowMatrix [1, 2] = lightVector.y * planeNormal.z;
                shadowMatrix [2, 2] = lightVector.z * planeNormal.z + planeDistance;
                shadowMatrix [3, 2] = planeNormal.z;
                shadowMatrix [0, 3] = -lightVector.x * (planeDistance + lightDot);
                shadowMatrix [1, 3] = -lightVector.y * (planeDistance + lightDot);
                shadowMatrix [2, 3] = -lightVector.z * (planeDistance + lightDot);
                shadowMatrix [3, 3] = -lightDot;
                break;
            // Spot lights are treated like directional ones and use only the light's forward
            // direction. X maps to X − L(n·X − n·P)/(n·L), sliding it along L onto the plane. For
            // example, ground at y=0, L=(0,−1,0) and X=(2,5,0) give lightDot 1 and the result
            // (2,0,0). A light parallel to the ground makes lightDot 0.
            case LightType.Spot:
            case LightType.Directional:
                lightVector = djq.transform.forward;
                planeNormal = -groundPlane.up;
                planePoint = groundPlane.position;
                lightDot = Vector3.Dot (lightVector, planeNormal);
                planeDistance = Vector3.Dot (planePoint, planeNormal);
                shadowMatrix [0, 0] = lightDot - planeNormal.x * lightVector.x;
                shadowMatrix [1, 0] = -planeNormal.x * lightVector.y;
                shadowMatrix [2, 0] = -planeNormal.x * lightVector.z;
                shadowMatrix [3, 0] = 0f;
                shadowMatrix [0, 1] = -planeNormal.y * lightVector.x;
                shadowMatrix [1, 1] = lightDot - planeNormal.y * lightVector.y;
                shadowMatrix [2, 1] = -planeNormal.y * lightVector.z;
                shadowMatrix [3, 1] = 0f;
                shadowMatrix [0, 2] = -planeNormal.z * lightVector.x;
                shadowMatrix [1, 2] = -planeNormal.z * lightVector.y;
                shadowMatrix [2, 2] = lightDot - planeNormal.z * lightVector.z;
                shadowMatrix [3, 2] = 0f;
                shadowMatrix [0, 3] = planeDistance * lightVector.x;
                shadowMatrix [1, 3] = planeDistance * lightVector.y;
                shadowMatrix [2, 3] = planeDistance * lightVector.z;
                shadowMatrix [3, 3] = lightDot;
                break;
            }
 
            // Only the active material receives the matrix and the ground's up vector, through the
            // property ids cached in Build.
            activeMaterial.SetMatrix (matrixPropertyId, shadowMatrix);
            activeMaterial.SetVector (planeNormalPropertyId, groundPlane.up);
        }
    }
 
    /// <summary>
    /// Does the same as SetHidden(false) but without its check on activeShadow, so Build must have
    /// run first.
    /// </summary>
    public void reini() {
        hiddenBy = 0;
 
        activeShadow.renderer.enabled = true;
        fakeLight.enabled = true;
    }
}
