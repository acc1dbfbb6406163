/*
 * Leaves a trail of fading copies ("ghosts") behind the object's meshes. Every m_createDuration
 * seconds, Update snapshots each skinned mesh by baking it. It also copies each plain mesh that is
 * not listed in m_exceptRenderMeshFilters, placing every copy at its source's world position and
 * rotation. Each copy is wrapped in an EffectMotionGhostData, which lowers its material alpha over
 * m_lifeCycle seconds and flags itself when expired; UpdateGhost then destroys flagged ghosts
 * after its pass. EffectStart must run before any ghost is made, since it gathers the renderers
 * and loads the ghost material, and EffectStop destroys every live ghost and halts creation.
 */
using UnityEngine;
using System.Collections.Generic;
using ARunGame;

public class EffectMotionGhost : MonoBehaviour, IMoveEffect
{
    public float m_createDuration = .2f;                        //间隔时间创建一次残影
    public float m_lifeCycle = .4f;				            //残影的存在周期

    private float m_lastCombinedTime;                           //上一次创建残影的时间

    public MeshFilter[] m_exceptRenderMeshFilters = null;        //要排除渲染的MeshFilter
    private MeshFilter[] m_meshFilters;
    private MeshRenderer[] m_meshRenders;
    private SkinnedMeshRenderer[] m_skinnedMeshRenderers;
    public Color m_ghostColor = new Color(0.54f, 0.17f, 0.88f);	//残影颜色
    public bool m_isUseModelDefault = true;				        //残影是否用模型自身的材质
    private Object m_ghostMaterial;				                //残影材质

    private List<EffectMotionGhostData> m_ghostList = new List<EffectMotionGhostData>();						    //残影列表
    private List<EffectMotionGhostData> m_deleteGhostList = new List<EffectMotionGhostData>();                      //到期要销毁的残影

    /// <summary>
    /// Gate for Update: false until EffectStart has gathered the renderers and loaded the material,
    /// and set back to false by EffectStop.
    /// </summary>
    private bool m_bStart;
    void Start()
    {
        m_bStart = false;
        // Start calls EffectStart itself, so the trail begins as soon as the component starts.
        EffectStart();
    }
    void OnDisable() 
    {
        
    }
    void Update()
    {
        if (!m_bStart)
            return;

        //制造残影
        if (Time.time - m_lastCombinedTime > m_createDuration)
        {
            // m_lastCombinedTime starts at 0, so with the default 0.2 s the first batch is made on
            // the first frame after 0.2 s of game time, and later batches are spaced at least 0.2
            // s apart.
            m_lastCombinedTime = Time.time;
            if (m_skinnedMeshRenderers != null)
                for (int i = 0; i < m_skinnedMeshRenderers.Length; i++)
                {
                    // A skinned mesh changes pose every frame, so it is baked into a new Mesh
                    // holding the current pose; the ghost records it as m_bakedMesh so
                    // DestroyGhost frees it.
                    Mesh mesh = new Mesh();
                    m_skinnedMeshRenderers[i].BakeMesh(mesh);
                    GameObject go = new GameObject();
                    MeshFilter mf = go.AddComponent<MeshFilter>();
                    mf.mesh = mesh;
                    MeshRenderer mr = go.AddComponent<MeshRenderer>();
                    // Skinned ghosts draw with a private copy of the loaded ghost material rather
                    // than with the source's materials.
                    mr.materials = new Material[] { Instantiate(m_ghostMaterial) as Material };
                    InitMotionGhost(go, m_skinnedMeshRenderers[i].transform.position, m_skinnedMeshRenderers[i].transform.rotation).m_bakedMesh = mesh;
                }
            if (m_meshFilters != null)
                for (int i = 0; i < m_meshFilters.Length; i++)
                {
                    bool bFind = false;

                    // Excluded filters are matched by reference, and a null exclusion array
                    // excludes nothing.
                    for (int j = 0; m_exceptRenderMeshFilters != null && j < m_exceptRenderMeshFilters.Length; j++)
                    {
                        if (m_meshFilters[i] == m_exceptRenderMeshFilters[j])
                        {
                            bFind = true;
                            break;
                        }
                    }

                    if (!bFind)
                    {
                        // The ghost copies only the mesh, its materials and scale, not the object's
                        // children or scripts.
                        GameObject go = new GameObject();
                        go.AddComponent<MeshFilter>().sharedMesh = m_meshFilters[i].sharedMesh;
                        go.AddComponent<MeshRenderer>().sharedMaterials = m_meshFilters[i].GetComponent<Renderer>().sharedMaterials;
                        go.transform.localScale = m_meshFilters[i].transform.localScale;
                        InitMotionGhost(go, m_meshFilters[i].transform.position, m_meshFilters[i].transform.rotation);
                    }
                }
        }


        //更新残影状态
        UpdateGhost();
    }
    //更新残影
    void UpdateGhost()
    {
        // Entries are not removed inside this loop, because removing during a forward loop would
        // skip the next entry; expired ghosts are collected and destroyed after the pass.
        for (int i = 0; i < m_ghostList.Count; i++)
        {
            //这里不做销毁，只做状态更细，因为销毁耗比较大
            EffectMotionGhostData ghostData = m_ghostList[i];
            ghostData.UpdateGhost();
            if (ghostData.m_isDestroy)
            {
                m_deleteGhostList.Add(ghostData);
            }
        }
        //销毁节点
        for (int i = 0; i < m_deleteGhostList.Count; i++)
        {
            EffectMotionGhostData ghostData = m_deleteGhostList[i];
            ghostData.DestroyGhost();

            m_ghostList.Remove(ghostData);
        }
        // Emptied after each pass, so a ghost is destroyed only once.
        m_deleteGhostList.Clear();
    }

    //初始化残影
    EffectMotionGhostData InitMotionGhost(GameObject ghost, Vector3 position, Quaternion rotation)
    {
        // Every ghost goes to the Default layer, whatever layer its source is on.
        ghost.layer = LayerMask.NameToLayer("Default");
        // The data object reads the ghost's renderer materials when it is constructed, so the
        // MeshRenderer and its materials must be in place before this call.
        EffectMotionGhostData gm = new EffectMotionGhostData(ghost, m_ghostColor, m_createDuration, m_lifeCycle, m_isUseModelDefault);
        ghost.transform.position = position;
        ghost.transform.rotation = rotation;
        m_ghostList.Add(gm);
        return gm;
    }

    public void EffectStart()
    {
        // The renderer lists are taken once here, so renderers added under this object later are
        // ghosted only after EffectStart runs again. Ghosts are created without a parent, so they
        // are not picked up.
        m_meshFilters = gameObject.GetComponentsInChildren<MeshFilter>();
        m_skinnedMeshRenderers = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
        // Only the skinned-mesh path uses this material.
        m_ghostMaterial =  Resources.Load("Track/ghostMaterial");
        if (m_ghostMaterial == null)
            Debug.LogError("m_ghostMaterial == null");

        m_bStart = true;
    }

    public void EffectStop()
    {
        // Destroys live ghosts at once instead of letting them fade out.
        for(int i=0; i<m_ghostList.Count; i++)
        {
            m_ghostList[i].DestroyGhost();
        }
        m_ghostList.Clear();
        m_bStart = false;
    }
}

//残影数据
public class EffectMotionGhostData
{
    public GameObject m_ghost;		            //残影
    public Color m_ghostColor;		            //残影颜色
    public float m_elapsedTime;			        //残影已存在的时间
    public float m_lifeCycle;			        //残影生存周期
    public bool m_isDestroy;				    //残影是否销毁
    public Mesh m_bakedMesh;				    //烘焙出的网格,随残影销毁

    public bool m_isUseDefaultColor;			//是否默认颜色
    private List<Material> m_materialList;	    //处理材质
    private List<float> m_alphaList;	        //材质初始透明度

    /// <summary>
    /// Collects the ghost's renderer materials and the starting alpha of each one, so that
    /// UpdateGhost can scale that alpha down over the ghost's life.
    /// </summary>
    public EffectMotionGhostData(GameObject ghost, Color color, float durationTime, float lifeCycle, bool isUseDefaultColor)
    {
        m_ghost = ghost;
        m_ghostColor = color;
        m_elapsedTime = 0;
        m_lifeCycle = lifeCycle;
        m_isDestroy = false;
        m_isUseDefaultColor = isUseDefaultColor;

        m_materialList = new List<Material>();
        m_alphaList = new List<float>();
        // Only the first Renderer found on the ghost or its children is faded.
        Renderer r = ghost.GetComponentInChildren<Renderer>();
        for (int i = 0; i < r.materials.Length; i++)
        {
            // Renderer.materials returns the renderer's own material instances, which are kept
            // here and destroyed by DestroyGhost; every one gets the ghost color as _RimColor.
            r.materials[i].SetColor("_RimColor", m_ghostColor);	//设置颜色
            m_materialList.Add(r.materials[i]);
            // The starting alpha is the material's own alpha in default-color mode and the ghost
            // color's alpha otherwise, matching the color that UpdateGhost fades.
            m_alphaList.Add(m_isUseDefaultColor ? r.materials[i].color.a : m_ghostColor.a);
        }
    }

    public void UpdateGhost()
    {
        // The ghost's age grows by frame time from zero.
        m_elapsedTime += Time.deltaTime;
        // The test is strictly greater, so a ghost is flagged on the first frame its age passes
        // m_lifeCycle, and the component destroys it later in the same frame.
        if (m_elapsedTime > m_lifeCycle)
        {
            m_isDestroy = true;
        }
        else
        {
            float leftTime = m_lifeCycle - m_elapsedTime;
            // Fraction of life left, falling from 1 towards 0: with m_lifeCycle 0.4 and an age of
            // 0.1, scale is 0.3 / 0.4 = 0.75, so a starting alpha of 1 becomes 0.75.
            float scale = leftTime / m_lifeCycle;
            for (int i = 0; i < m_materialList.Count; i++)	//修改残影透明度
            {
                Material material = m_materialList[i];
                // Default-color mode fades the main color; otherwise only _RimColor is faded, and
                // materials that lack that property stay as they are.
                if (m_isUseDefaultColor)
                {
                    Color color = material.color;
                    color.a = m_alphaList[i] * scale;
                    material.color = color;
                }
                else
                {
                    if(material.HasProperty("_RimColor"))
                    {
                        Color rimColor = material.GetColor("_RimColor");
                        rimColor.a = m_alphaList[i] * scale;
                        material.SetColor("_RimColor", rimColor);
                    }
                }
            }
        }
    }

    //销毁残影,连同它自有的材质和烘焙网格
    public void DestroyGhost()
    {
        // DestroyImmediate frees the materials, the baked mesh and then the ghost object at once
        // rather than at the end of the frame.
        for (int i = 0; i < m_materialList.Count; i++)
            Object.DestroyImmediate(m_materialList[i]);
        if (m_bakedMesh != null)
            Object.DestroyImmediate(m_bakedMesh);
        Object.DestroyImmediate(m_ghost);
    }
}
